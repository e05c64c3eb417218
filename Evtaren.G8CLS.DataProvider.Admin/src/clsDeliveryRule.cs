/*
 * Saves and reads delivery rule rows, identified by betrnt_betrn_id, betrnt_id and trans_type_id,
 * through the PWM0111A0 and PWM0111A1 stored procedures. The manipulation method fetches the
 * current database copy when the first edited row is not an insert, merges the edited DataSet into
 * the default one, then opens a connection and, inside one transaction, turns each row that
 * carries a DML indicator into a parameter array through the A0 builder and saves it. Each method
 * reports through out status and result arguments, which callers compare with the literal SUCCESS,
 * and exceptions are turned into a status by the common helper. All methods share one
 * clsOracleDataBaseManager, which the list query replaces when it finishes.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// PWM0111A0, PWM0111A1 - Delivery Rule Table Maintenance Default Procedure
    /// </summary>
    public class clsDeliveryRule
    {
        #region "DataMember"
        //Declare Value Types Here
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Seed values for the InputOutput error parameters; nothing in this class assigns them, so
        /// every call starts those parameters from null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        //Declare Reference Types Here
        clsCommonFunction objCommonFunction;
        #endregion

        #region "Constructor & Destructor"
        ///<summary>
        ///clsDeliveryRule Class Constructor
        ///</summary>
        public clsDeliveryRule()
        {
            // One manager serves every method of an instance and carries the command text, type,
            // parameters and connection between calls, so the order of calls on an instance
            // matters.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ///<summary>
        ///clsDeliveryRule Class Destructor
        ///</summary>
        ~clsDeliveryRule()
        {
        }
        #endregion

        #region "Default"
        ///<summary>
        ///Transaction 
        ///Algorithm : Delivery_Rule_Manipulation
        ///</summary>
        public string PWM0111_DeliveryRuleManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Stays set from BeginTransaction until the commit clears it, so any early return or
            // exception in between leaves it non-null and the finally block rolls back every row
            // saved so far.
            OracleTransaction objTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringTemp = string.Empty;
            // Stays null when the first row is an insert, and is handed to UpdatedRow in that
            // state for any later U row.
            DataSet objDataSetLastRecord = null;
            try
            {
                //Check Optimisitic Concurrency
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Only the first row of t1 decides whether the database copy is fetched, using
                    // its three key columns; an empty t1 throws here, which ends in the catch
                    // block and a null return.
                    objDataSetLastRecord = PWM0111A1_GetDeliveryRuleLastRecordR1V1(
                        objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                        objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                        objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        // Renaming the fetched table to t1 lets Merge match it with the default
                        // set's t1 by name, and MissingSchemaAction.Add brings in any columns the
                        // fetched copy lacks.
                        objDataSetLastRecord.Tables[0].TableName = "t1";
                        objDataSetLastRecord.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // Replaces whatever the fetch wrote to the out array with a fresh
                        // three-slot array.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                //Get Deleted Rows
                objDataSetDefault.Merge(objDataSet, false);
                // The connection opens only after the fetch and both merges; a failed open returns
                // before a transaction exists, leaving finally just to close whatever connection
                // the manager holds.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // One transaction covers all rows, so a single failed row undoes the whole batch.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                //Operation based on operation type
                for (Int32 intCount = 0; intCount < objDataSetDefault.Tables["t1"].Rows.Count; intCount++)
                {
                    // The loop walks the merged default set, not objDataSet, so the rows saved are
                    // those left after both merges.
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[intCount];

                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Check Optimisitic Concurrency
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // Update rows are reconciled against the fetched database copy by the
                            // three key columns; the row is passed by ref, so the steps below use
                            // whatever row object the helper leaves in objDataRow.
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRecord, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }

                        //Delivery_Rule
                        objODBManager.OraclParameters = PWM0111A0_DeliveryRule(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // SaveData takes only the command text, so the parameter array must be
                        // placed on the manager first, as the line above does for each row.
                        stringTemp = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Clearing the reference right after Commit is what stops the finally block from
                // rolling back a committed transaction.
                objTransaction.Commit();
                objTransaction = null;
                // The status returned is the one from the last SaveData, or from OpenConnection
                // when no row had an indicator.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper fills the status and result, but the method returns null rather than
                // the status, so callers must read stringStatus.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDataSet = null;
                objDataSetLastRecord = null;
                try
                {
                    // Rollback sits in an inner try so the outer finally still closes the
                    // connection if Rollback throws.
                    if (objTransaction != null)
                        objTransaction.Rollback();
                }
                finally
                {
                    if (objODBManager != null && objODBManager.objOraclConnection != null)
                        objODBManager.objOraclConnection.Close();
                }
            }
        }
        ///<summary>
        ///Transaction 
        ///Process : Delivery_Rule
        ///Sequence : A0
        ///</summary>
        public OracleParameter[] PWM0111A0_DeliveryRule(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //Set Command Text
            stringCommandText = "PWM0111A0.delivery_rule";
            // Slot 0 holds the return value and is filled last. Slots 7 to 21 and 25 to 30 get no
            // explicit assignment here; they are left to ReferenceFieldInfo and AuditTrialInfo,
            // which receive 7 and 25 as start indexes. Adding a parameter means resizing the
            // 39-slot array and keeping these blocks from overlapping.
            try
            {
                //Variable Declaration
                OracleParameter[] objOraclParameters = new OracleParameter[39];
                //Mandatory Fields
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id for every procedure this class calls; a
                // stringInfo with fewer than two entries throws into the catch block.
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // Row values pass through ToString, so a DBNull column is sent as an empty string
                // and a missing column throws into the catch block.
                objOraclParameters[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["betrnt_id"].ToString();
                objOraclParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["trans_type_id"].ToString();
                objOraclParameters[5] = new OracleParameter("p_auto_update_status", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["auto_update_status"].ToString();
                objOraclParameters[6] = new OracleParameter("p_email_delivery_info", OracleDbType.Varchar2);
                objOraclParameters[6].Value = objDataRow["email_delivery_info"].ToString();
                //Reference Fields
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                // On a helper failure the method returns null with the helper's status, which the
                // caller checks before touching the array.
                if (stringStatus != "SUCCESS")
                    return null;
                //Common Fields
                objOraclParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Unlike p_gw_status and g_data_source below, which are the same for every row,
                // the delete mark comes from the row.
                objOraclParameters[22].Value = objDataRow["delmark"].ToString();
                objOraclParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "UNSEND";
                objOraclParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[24].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                //Mandatory Field
                objOraclParameters[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[31].Value = "ADMIN";
                objOraclParameters[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[32].Value = "Y";
                objOraclParameters[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[33].Value = objDataRow["rowid"].ToString();
                objOraclParameters[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is N, and the caller's transaction commits only after every row
                // succeeds.
                objOraclParameters[34].Value = "N";
                objOraclParameters[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[35].Direction = ParameterDirection.InputOutput;
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, which
                // cap the text the procedure can write back.
                objOraclParameters[35].Value = stringErrorCode;
                objOraclParameters[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[36].Direction = ParameterDirection.InputOutput;
                objOraclParameters[36].Value = stringErrorMsg;
                objOraclParameters[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorDetails;
                objOraclParameters[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Size 1 fits the single-letter indicator; the value is whatever non-empty text
                // the caller's row holds.
                objOraclParameters[38].Value = objDataRow["dml_indicator"].ToString();
                //Default Parameters
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS is set only once the whole array is built, so a caller never receives
                // SUCCESS with a partly filled array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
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
        /// Scalar Query
        /// Process : GetsDeliveryRuleLists
        /// Sequence : A1
        /// </summary>
        public DataSet PWM0111A1_GetDeliveryRuleListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            //Variable Declaration
            DataSet objDataSet = new DataSet();
            // This array has no return-value slot, so p_be_id takes index 0 here, unlike the other
            // calls.
            OracleParameter[] objOraclParameters = null;
            intTotal = 0;
            //Command Text
            objODBManager._stringCommand = "PWM0111A1.get_delivery_rule_list";
            // Command text and type are set on the shared manager before the try block, so they
            // stay set even if building the parameters fails.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOraclParameters = new OracleParameter[8];
                objOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[0].Value = stringInfo[1];
                objOraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclParameters[1].Value = intRecordFrom;
                objOraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParameters[2].Value = intRecordTo;
                objOraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringExpression;
                objOraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringOrderBy;
                objOraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParameters[5].Direction = ParameterDirection.Output;
                // p_count is an Output parameter, so the starting 0 is not sent; the count is read
                // back from this slot after the call.
                objOraclParameters[5].Value = intTotal;
                objOraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[6].Direction = ParameterDirection.Output;
                objOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                // On a failed query null is returned and intTotal stays 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // When the returned count's text is not an integer, TryParse sets intTotal to 0
                // instead of throwing; a count of 42 gives 42.
                Int32.TryParse(objOraclParameters[5].Value.ToString(), out intTotal);
                objOraclParameters = null;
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
                // Nulling the locals does not affect the returned DataSet, since the return value
                // is taken before finally runs; the manager, however, is replaced on every exit,
                // success or failure.
                objDataSet = null;
                objOraclParameters = null;
                objODBManager = new clsOracleDataBaseManager();
            }
        }
        /// <summary>
        /// Scalar Query
        /// Process : GetsDeliveryRuleLastRecord
        /// Sequence : A1
        /// </summary>
        public DataSet PWM0111A1_GetDeliveryRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Variable Declaration
            DataSet objDataSet = new DataSet();
            // This query does not replace the manager afterward, so the manipulation method goes
            // on to use the same object for OpenConnection and SaveData.
            OracleParameter[] objOraclParameters = null;
            //Command Text
            objODBManager._stringCommand = "PWM0111A1.get_delivery_rules_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Ten slots: return value at 0, p_be_id at 1, the three keys at 2 to 4, the cursor
                // at 5, then module name and the three error parameters.
                objOraclParameters = new OracleParameter[10];
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = stringID;
                objOraclParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringBetrnt_id;
                objOraclParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringTrans_type_Id;
                objOraclParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[5].Direction = ParameterDirection.Output;
                objOraclParameters[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[6].Value = "ADMIN";
                objOraclParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorCode;
                objOraclParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[8].Direction = ParameterDirection.InputOutput;
                objOraclParameters[8].Value = stringErrorMsg;
                objOraclParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[9].Direction = ParameterDirection.InputOutput;
                objOraclParameters[9].Value = stringErrorDetails;
                //Default Parameters
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // The status is not checked here; the DataSet is returned as GetDataAdapter gave
                // it, and the caller decides from stringStatus.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                objOraclParameters = null;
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
            }
        }
        #endregion
    }
}
