/*
 * Saves loyalty rule rows from the table named "t1" through a stored procedure inside one
 * transaction, and reads loyalty rule lists and single records through two other procedures. To
 * save, the code merges the incoming DataSet into the default one and opens the connection on the
 * shared Oracle manager. For each row with a non-empty dml_indicator, it builds a parameter array
 * with PWM0117A0_LoyaltyRules and passes it to SaveData. The transaction is committed and cleared
 * only when every row succeeds; otherwise the finally block rolls it back, and the connection is
 * closed on every exit. The read methods set the command name and type on the manager, then call
 * GetDataAdapter.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Evtaren.G8CLS.DataProvider;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Class        : Evtaren.G8CLS.DataProvider.Admin.clsLoyaltyRules 
    /// Filename     : clsLoyaltyRules.cs
    /// Created date : 28-12-2016
    /// Description  : Retrieve loyalty rules details from database.
    /// </summary>
    public class clsLoyaltyRules
    {
        #region Variable declaration and initialization

        /// <summary>
        /// Kept for the life of the instance. Every method sets its command, type or parameters on
        /// it, so calls on one instance must not run at once.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private string stringPrimaryID;
        /// <summary>
        /// Nothing in this class assigns these three fields, so they go out as null starting values
        /// of the InputOutput error parameters.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private clsCommonFunction objCommonFunction;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Function     : clsLoyaltyRules
        /// Description  : Creates Handler object when the class is instantiated.
        /// Created date : 28-12-2016
        /// </summary> 
        public clsLoyaltyRules()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Function     : ~ clsLoyaltyRules
        /// Description  : Destroys all objects created in the initialize section when the instance of the class is removed from the memory.
        /// Created date : 28-12-2016
        /// </summary> 
        ~clsLoyaltyRules()
        {
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Function        : PWM0117_LoyaltyRulesManipulationR1V1
        /// Description     : Stores details of loyalty rules.
        /// Created date    : 28-12-2016
        /// </summary> 
        public string PWM0117_LoyaltyRulesManipulationR1V1(System.Data.DataSet objDataSet, System.Data.DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Set to null right after Commit, so the rollback in finally runs only when the save
            // did not finish: after an early return for a bad status, or after an exception.
            System.Data.Common.DbTransaction objDbTransaction = null;
            System.Data.DataRow objDatarow;
            string stringCommandText;
            string stringResult = string.Empty;
            System.Data.DataSet atDataSet = null;

            try
            {
                // With preserveChanges false, incoming values overwrite matching rows (by primary
                // key) in objDataSetDefault, and new rows are added.
                objDataSetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }

                // Started on objOraclConnection, so OpenConnection must have reported "SUCCESS"
                // first.
                objDbTransaction = objODBManager.objOraclConnection.BeginTransaction();
               
                // Only table "t1" is processed. A DataSet without it makes Tables["t1"] null, and
                // the resulting exception ends in the catch with a null return.
                for (int intRowsCount = 0; intRowsCount < objDataSetDefault.Tables["t1"].Rows.Count; intRowsCount++)
                {
                    objDatarow = objDataSetDefault.Tables["t1"].Rows[intRowsCount];

                    // Rows with an empty dml_indicator are skipped and never reach the procedure.
                    if (objDatarow["dml_indicator"].ToString() != "")
                    {
                        // Must be assigned before SaveData, which reads the parameters from the
                        // manager. A failed build returns its status, and finally rolls back.
                        objODBManager.OraclParameters = PWM0117A0_LoyaltyRules(objDatarow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }

                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failure here returns the status, and finally rolls back rows already
                        // saved in this transaction.
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                    }
                }

                objDbTransaction.Commit();
                objDbTransaction = null;
                // Returns the last SaveData status. With no flagged row, it is the status from
                // OpenConnection.
                return stringStatus;
            }
            catch (Exception e)
            {
                // Exception fills stringStatus and stringOutputResult; the null return marks a
                // caught exception.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objDataSet = null;
                atDataSet = null;
                if (objDbTransaction != null)
                {
                    // Errors from Rollback are swallowed so that closing the connection below
                    // still runs.
                    try { objDbTransaction.Rollback(); } catch (Exception) { }
                }
                // Closes the connection only when the manager holds a connection object.
                if (objODBManager.objOraclConnection != null) { objODBManager.objOraclConnection.Close(); }
            }
        }
        /// <summary>
        /// Function        : PWM0117A0_LoyaltyRules
        /// Description     : Set objOraParameter variable for loyalty_rules sp.
        /// Created date    : 28-12-2016
        /// </summary>
        /// <param name="objDataRow">Data row</param>
        /// <param name="stringInfo">Server Info</param>
        /// <param name="stringCommandText">Out string stringCommandText</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param> 
        public OracleParameter[] PWM0117A0_LoyaltyRules(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out value is assigned even when the catch returns.
            stringCommandText = "PWM0117A0.loyalty_rules";
            try
            {
                // Thirty-five slots, indices 0 to 34. The code sets nothing at 3 to 17 or 21 to
                // 26, leaving them to ReferenceFieldInfo and AuditTrialInfo. Each later index is
                // one lower than in the item-rules save, because there is one fewer rule field.
                OracleParameter[] objOraParameter = new OracleParameter[35]; //---(include return value)

                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];
                objOraParameter[2] = new OracleParameter("p_loyalty_allowed", OracleDbType.Varchar2);
                // loyalty_allowed is passed as text, exactly as the row holds it.
                objOraParameter[2].Value = objDataRow["loyalty_allowed"].ToString();
                // Given the array and start index 3, it fills the reference-field slots in place.
                // A non-SUCCESS status returns null.
                objCommonFunction.ReferenceFieldInfo(3, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraParameter[18] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // p_delmark is always "N" here, regardless of what the row holds.
                objOraParameter[18].Value = "N";
                objOraParameter[19] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameter[19].Value = "UNSEND";
                objOraParameter[20] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameter[20].Value = "APPLICATION";
                // Fills the audit-trail slots from index 21 in place, with the same status gate.
                objCommonFunction.AuditTrialInfo(21, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraParameter[27] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[27].Value = "ADMIN";
                objOraParameter[28] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameter[28].Value = "Y";
                objOraParameter[29] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[29].Value = objDataRow["rowid"].ToString();
                // Passes "N" for p_commit; the caller commits its transaction once, after all
                // rows.
                objOraParameter[30] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[30].Value = "N";
                // The error parameters are InputOutput, sized 100, 4000 and 4000, so the procedure
                // can write its error code, message and details back.
                objOraParameter[31] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[31].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameter[31].Value = stringErrorCode;
                objOraParameter[32] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[32].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameter[32].Value = stringErrorMsg;
                objOraParameter[33] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[33].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameter[33].Value = stringErrorDetails;
                // Size 1 holds the row's single indicator, the same field that let the row through
                // the filter in the save loop.
                objOraParameter[34] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParameter[34].Value = objDataRow["dml_indicator"].ToString();
                // Created last but placed first, since slot 0 carries the function's return value.
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // stringOutputResult is null on success, so callers must check it before indexing
                // into it.
                stringOutputResult = null; //---(Indicating that it has 0 output)
                return objOraParameter;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Function     : PWM0117A1_GetLoyaltyRulesListsR1V1
        /// Description  : This function get loyalty rules lists.
        /// Created date : 28-12-2016
        /// </summary> 
        public System.Data.DataSet PWM0117A1_GetLoyaltyRulesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraParameter;
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            // Stays 0 unless the call succeeds and p_count parses.
            intTotal = 0;

            try
            {
                // The command name and type are set inside the try on the retained manager, and
                // they persist after this call returns.
                objODBManager._stringCommand = "pwm0117a1.get_loyalty_rules_list";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Eight slots with no ReturnValue parameter, so index 0 is p_be_id.
                objOraParameter = new OracleParameter[8];

                objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[0].Value = stringInfo[1];
                objOraParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameter[1].Value = intRecordFrom;
                objOraParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[2].Value = intRecordTo;
                objOraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameter[3].Value = stringExpression;
                objOraParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringOrderBy;
                objOraParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameter[5].Direction = System.Data.ParameterDirection.Output;//---(Output)
                objOraParameter[5].Value = intTotal;// (Output)
                objOraParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParameter[6].Direction = System.Data.ParameterDirection.Output;//---(Output)
                objOraParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[7].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // TryParse leaves intTotal at 0 on unparsable output; for example, an output of 37
                // gives intTotal 37.
                int.TryParse(objOraParameter[5].Value.ToString(), out intTotal);

                objOraParameter = null;
                return objDataSet;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Clearing the locals after the return value is taken does not affect what the
                // caller receives.
                objDataSet = null;
                objOraParameter = null;
            }
        }
        /// <summary>
        /// Function     : PWM0117A1_GetLoyaltyRulesLastRecordR1V1
        /// Description  : This function get loyalty rules last records list.
        /// Created date : 28-12-2016
        /// </summary> 
        public System.Data.DataSet PWM0117A1_GetLoyaltyRulesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Looks up rows by stringID through a procedure with a ReturnValue at slot 0 and three
            // InputOutput error parameters.
            OracleParameter[] objOraParameter;
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            try
            {
                // Set on the retained manager, so these settings stay until another call replaces
                // them.
                objODBManager._stringCommand = "PWM0117A1.get_loyalty_rules_all";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                objOraParameter = new OracleParameter[8];

                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];
                objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameter[2].Value = stringID;
                objOraParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParameter[3].Direction = System.Data.ParameterDirection.Output;

                objOraParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[4].Value = "ADMIN";
                objOraParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[5].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameter[5].Value = stringErrorCode;
                objOraParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[6].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameter[6].Value = stringErrorMsg;
                objOraParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[7].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameter[7].Value = stringErrorDetails;

                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // The DataSet is returned whatever status GetDataAdapter reports, so callers must
                // check stringStatus rather than rely on a null result.
                objDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                objOraParameter = null;
                return objDataSet;
            }
            catch (Exception e)
            {
                // Exception fills the status and output, and null is returned.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion 
    }
}
