/*
 * Saves item rule rows through a stored procedure inside one database transaction, and reads item
 * rule lists and single records back through two other stored procedures. To save, the code merges
 * the incoming DataSet into a default DataSet and opens a connection on the shared Oracle manager.
 * For every row with a non-empty dml_indicator, it builds a parameter array with
 * PWM0118A0_ItemRules and hands it to SaveData. The read methods set the command name and type on
 * that same manager before calling GetDataAdapter. Each step reports through a status string, and
 * any status other than "SUCCESS" ends the call early; caught exceptions go to
 * clsCommonFunction.Exception, which fills the status and output, and the method returns null.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Evtaren.G8CLS.DataProvider;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Class        : Evtaren.G8CLS.DataProvider.Admin.clsItemRules 
    /// Filename     : clsItemRules.cs
    /// Created date : 28-12-2016
    /// Description  : Retrieve item rules details from database.
    /// </summary>
    public class clsItemRules
    {
        #region Variable declaration and initialization

        /// <summary>
        /// Shared by every method. The save path opens and disposes its connection and assigns
        /// OraclParameters on it, and the read methods set _stringCommand and _objCommandType on
        /// it. Two calls running at once on one instance would overwrite each other's settings.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Nothing in this class assigns these three fields, so they go out as null starting values
        /// of the InputOutput error parameters.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        /// <summary>
        /// Turns caught exceptions into status and output values, and fills the reference-field and
        /// audit-trail parameter slots in place.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Function     : clsItemRules
        /// Description  : Creates Handler object when the class is instantiated.
        /// Created date : 28-12-2016
        /// </summary> 
        public clsItemRules()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Function     : ~ clsItemRules
        /// Description  : Destroys all objects created in the initialize section when the instance of the class is removed from the memory.
        /// Created date : 28-12-2016
        /// </summary> 
        ~clsItemRules()
        {
            
        }
        #endregion

        /// <summary>
        /// Function        : PWM0118_ItemRulesManipulationR1V1
        /// Description     : Stores details of item rules.
        /// Created date    : 28-12-2016
        /// </summary> 
        public string PWM0118_ItemRulesManipulationR1V1(System.Data.DataSet objDataSet, System.Data.DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Committed only after every row is saved. An early return on a failed status leaves
            // it uncommitted, and the finally block still disposes the connection.
            System.Data.Common.DbTransaction objDbTransaction = null;
            System.Data.DataRow objDatarow;
            string stringCommandText;
            string stringResult = string.Empty;
            bool blnflag = true;
            System.Data.DataSet atDataSet = null;

            try
            {
                // With preserveChanges false, values from objDataSet overwrite those of matching
                // rows (matched by primary key) in objDataSetDefault, and unmatched rows are
                // added, so the loop sees both defaults and submitted changes.
                objDataSetDefault.Merge(objDataSet, false);

                // The transaction is started on the manager's objOraclConnection, so this open
                // must report "SUCCESS" before BeginTransaction runs.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }

                objDbTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //---(Begining of looping for datasets)
                for (int intTableCount = 0; intTableCount < objDataSetDefault.Tables.Count; intTableCount++)
                {
                    //---(Begining of looping for Rows)
                    if ((objDataSetDefault.Tables[intTableCount].Rows.Count > 0) && blnflag)
                    {
                        // Walks every row of every non-empty table. Rows with an empty
                        // dml_indicator are skipped, so only rows flagged for a change reach the
                        // database.
                        for (int intRowsCount = 0; intRowsCount < objDataSetDefault.Tables[intTableCount].Rows.Count; intRowsCount++)
                        {
                            objDatarow = objDataSetDefault.Tables[intTableCount].Rows[intRowsCount];

                            //---(Begining of check data acceptance)
                            if (objDatarow["dml_indicator"].ToString() != "")
                            {
                                // The parameters are stored on the manager rather than passed to
                                // SaveData, so they must be assigned before SaveData runs. A
                                // failed build returns its status at once, and no later rows are
                                // processed.
                                objODBManager.OraclParameters = PWM0118A0_ItemRules(objDatarow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") { return stringStatus; }

                                // Runs the procedure named in stringCommandText with the
                                // parameters set just above. A non-SUCCESS status stops at this
                                // row, leaving earlier rows in the open transaction uncommitted.
                                stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") { return stringStatus; }
                            }
                            //---(End of check data acceptance)
                        }
                    }
                    //---(End of looping for Rows)
                }
                //---(End of looping for datasets)

                objDbTransaction.Commit();
                // Returns the status of the last SaveData, which is "SUCCESS" here. If no row had
                // a dml_indicator, it is still the status set by OpenConnection.
                return stringStatus;
            }
            catch (System.InvalidOperationException e)
            {
                // Exception fills stringStatus and stringOutputResult for the caller. The null
                // return separates a caught exception from a status-string failure, which returns
                // the status itself.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Runs on every exit path (success, early return or exception), so the connection
                // is released however the save ends.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
                atDataSet = null;
            }
        }
        /// <summary>
        /// Function        : PWM0118A0_ItemRules
        /// Description     : Set objOraParameter variable for item_rules sp.
        /// Created date    : 28-12-2016
        /// </summary>
        /// <param name="objDataRow">Data row</param>
        /// <param name="stringInfo">Server Info</param>
        /// <param name="stringCommandText">Out string stringCommandText</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param> 
        public OracleParameter[] PWM0118A0_ItemRules(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out value is assigned even when building the parameters
            // throws and the catch returns.
            stringCommandText = "PWM0118A0.item_rules";
            try
            {
                // Thirty-six slots, indices 0 to 35. Slot 0 is the return value and is filled
                // last. The code itself sets nothing at 4 to 18 or 22 to 27, leaving those ranges
                // to ReferenceFieldInfo and AuditTrialInfo, which receive the starting index.
                OracleParameter[] objOraParameter = new OracleParameter[36]; //---(include return value)

                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Every method in this class reads stringInfo[1] for p_be_id, so stringInfo must
                // hold at least two entries.
                objOraParameter[1].Value = stringInfo[1];
                objOraParameter[2] = new OracleParameter("p_id_length", OracleDbType.Double);
                if (objDataRow["id_length"].ToString().Length > 0)
                {
                    objOraParameter[2].Value = (Convert.ToDouble(objDataRow["id_length"].ToString()));
                }
                else
                {
                    objOraParameter[2].Value = 0;
                }
                objOraParameter[3] = new OracleParameter("p_short_name_length", OracleDbType.Double);
                // Follows the same empty-to-0 rule as id_length, but passes the text itself rather
                // than a converted number.
                if (objDataRow["short_name_length"].ToString().Length > 0)
                {
                    objOraParameter[3].Value = (objDataRow["short_name_length"].ToString());
                }
                else
                {
                    objOraParameter[3].Value = 0;
                }
                // Given the array and start index 4, it fills the reference-field slots in place.
                // A non-SUCCESS status abandons the array, and the method returns null.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // delmark is copied from the row, while gateway status and data source are fixed
                // values for every row saved here.
                objOraParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParameter[19].Value = objDataRow["delmark"].ToString();
                objOraParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameter[20].Value = "UNSEND";
                objOraParameter[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameter[21].Value = "APPLICATION";
                // Fills the audit-trail slots from index 22 in place, using the row and
                // stringInfo, with the same status gate as above.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraParameter[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[28].Value = "ADMIN";
                objOraParameter[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameter[29].Value = "Y";
                objOraParameter[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[30].Value = objDataRow["rowid"].ToString();
                // Passes "N" for p_commit; the caller commits its own transaction once, after all
                // rows.
                objOraParameter[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[31].Value = "N";
                // The three error parameters are InputOutput, sized 100, 4000 and 4000, so the
                // procedure can write its error code, message and details back into them.
                objOraParameter[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[32].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameter[32].Value = stringErrorCode;
                objOraParameter[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[33].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameter[33].Value = stringErrorMsg;
                objOraParameter[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[34].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameter[34].Value = stringErrorDetails;
                // Size 1 holds the single indicator taken from the row. This is the same field
                // that decided whether the row was sent at all.
                objOraParameter[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParameter[35].Value = objDataRow["dml_indicator"].ToString();
                // Created last but placed first, since slot 0 carries the function's return value.
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success the caller gets an empty three-element array. On the catch path,
                // Exception fills it instead.
                stringOutputResult = new string[3]; //---(Indicating that it has 3 output)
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
        /// Function     : PWM0118A1_GetItemRulesListsR1V1
        /// Description  : This function get item rules lists.
        /// Created date : 28-12-2016
        /// </summary> 
        public System.Data.DataSet PWM0118A1_GetItemRulesListsR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The DataSet comes from GetDataAdapter, and p_count is read back into intTotal. A
            // failure returns null with intTotal left at 0.
            OracleParameter[] objOraParameter;
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            intTotal = 0;
            // Stored on the shared manager before the try; GetDataAdapter uses them together with
            // the array built below.
            objODBManager._stringCommand = "PWM0118A1.get_item_rules_list";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

            try
            {
                // Eight slots with no ReturnValue parameter, so index 0 is p_be_id, unlike the
                // record and save arrays in this class.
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
                objOraParameter[4].Value = stringOrderby;
                objOraParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);//---(Output)
                objOraParameter[5].Direction = System.Data.ParameterDirection.Output;
                objOraParameter[5].Value = intTotal;//---(Output)
                objOraParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);//---(Output) 500 Record
                objOraParameter[6].Direction = System.Data.ParameterDirection.Output;
                objOraParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);//---(Output)
                objOraParameter[7].Direction = System.Data.ParameterDirection.InputOutput;
                // Sent as null and sized 4000 so the procedure can write a message back.
                objOraParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                if (stringStatus == "SUCCESS")
                {
                    // TryParse leaves intTotal at 0 when the output cannot be parsed; for example,
                    // an output value of 250 gives intTotal 250.
                    int.TryParse(objOraParameter[5].Value.ToString(), out intTotal);
                }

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
                // Replacing objODBManager with a fresh instance on every exit keeps this call's
                // command settings from reaching the next call on this object. Clearing the locals
                // does not affect what the caller receives.
                objDataSet = null;
                objOraParameter = null;
                objODBManager = new clsOracleDataBaseManager();
            }
        }
        /// <summary>
        /// Function     : PWM0118A1_GetItemRulesLastRecordR1V1
        /// Description  : This function get item rules last records list.
        /// Created date : 28-12-2016
        /// </summary> 
        public System.Data.DataSet PWM0118A1_GetItemRulesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Looks up rows by stringID through a procedure with a ReturnValue at slot 0 and the
            // same three InputOutput error parameters as the save path.
            OracleParameter[] objOraParameter;
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            // Unlike the list method, this one keeps the same manager afterwards, so
            // _stringCommand and _objCommandType stay set until another call changes them.
            objODBManager._stringCommand = "PWM0118A1.get_item_rules_all";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

            try
            {
                objOraParameter = new OracleParameter[8];

                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];
                objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameter[2].Value = stringID;
                objOraParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);//---(Output) 500 Record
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

                objDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A failed status returns null; on success the DataSet from the adapter is
                // returned.
                if (stringStatus != "SUCCESS") { return null; }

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
    }
}
