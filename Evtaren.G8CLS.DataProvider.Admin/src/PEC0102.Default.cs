/*
 * Saves and reads user-customer link rows through Oracle stored procedures in the packages
 * PEC0102A0 and PEC0102A1. For a batch that is not an insert, the manipulation method first loads
 * the stored record. It then merges the caller's rows into the default DataSet and, inside one
 * transaction, builds a parameter array for each flagged row with PEC0102A0_eComUserCustomers and
 * runs it with SaveData. The list and last-record methods load output cursors through
 * GetDataAdapter. Every method reports through out parameters, and after an exception
 * clsCommonFunction.Exception sets the status while the method returns null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Holds one database manager and one helper object for the life of the instance, and every
    /// method below works through these two.
    /// </summary>
    public class clseComUserCustomers 
    {
        #region Variable Declaration
        /// <summary>
        /// All methods share this manager, and each call sets command state on it (_stringCommand,
        /// _objCommandType or OraclParameters) just before the call that reads that state, so calls
        /// on one instance must not overlap.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private string stringPrimaryID;
        /// <summary>
        /// This and the next two error fields are only read, as starting values of the InputOutput
        /// error parameters; nothing in this class assigns them, so they start as null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private clsCommonFunction objCommonFunction;
        #endregion

        #region Constructor
        public clseComUserCustomers()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clseComUserCustomers() { }
        #endregion

        #region ManipulationMethod
        /// <summary>
        /// Writes the flagged rows of table t1 in one transaction and returns the last status, or
        /// null after an exception. If no row has a dml_indicator, nothing is written and the
        /// SUCCESS from OpenConnection is returned.
        /// </summary>
        public string PEC0102_eComUserCustomersManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringExecuteReturn = string.Empty;

            DataSet objDataSetOld = null;
            try
            {
                // Only row 0 decides: unless it is an insert ("I"), the stored record is fetched
                // by row 0's USER_ID and ID so that update rows can be compared with it.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    objDataSetOld = PEC0102A1_GeteComUserCustomersLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["USER_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);                    if (stringStatus == "SUCCESS")
                    {
                        // The first lookup table is renamed t1 to match the caller's table name,
                        // and MissingSchemaAction.Add brings in any default columns that the
                        // stored record lacks.
                        objDataSetOld.Tables[0].TableName = "t1";
                        objDataSetOld.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // With preserveChanges false, values from objDataSet overwrite matching default
                // rows; the loop below walks this merged default set, not objDataSet.
                objDataSetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                
                // One transaction spans every row, so a row that fails returns early and the
                // finally block rolls back the rows written before it.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int counter = 0; counter < objDataSetDefault.Tables["t1"].Rows.Count; counter++)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[counter];
                    // Rows with an empty indicator are skipped; for example, rows flagged "U", ""
                    // and "I" lead to two SaveData calls.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // Before its parameters are built, an update row goes through UpdatedRow
                        // with both the caller's and the stored data sets, keyed on ID; it takes
                        // the row by ref, so the row that gets saved may be a different object.
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
					        objCommonFunction.UpdatedRow(objDataSet, objDataSetOld, ref objDataRow, "t1", "ID", stringInfo, out stringStatus, out stringOutputResult);
					        if(stringStatus != "SUCCESS")
						        return stringStatus;
                        }
						// The array is stored on the manager first because SaveData runs
						// stringCommandText with whatever OraclParameters holds at that moment.
						objODBManager.OraclParameters = PEC0102A0_eComUserCustomers(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        stringExecuteReturn = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);						if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Setting the transaction to null after the commit keeps the finally block from
                // rolling back a batch that has been committed.
                objOracleTransaction.Commit();
                objOracleTransaction.Dispose();
                objOracleTransaction = null;
                return stringStatus;            }
            catch (Exception objException)
            {
                // Exception fills stringStatus and stringOutputResult, and the null return lets
                // callers that test the return value see the failure.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSet = null;
                objDataSetOld = null;
                // The transaction is non-null here only when the commit was not reached; rollback
                // errors are swallowed so that the connection below still gets closed.
                if (objOracleTransaction != null)
                {
                    try { objOracleTransaction.Rollback(); }
                    catch (Exception) { }
                    objOracleTransaction.Dispose();
                }
                if (objODBManager != null && objODBManager.objOraclConnection != null)
                    objODBManager.objOraclConnection.Close();
            }
        }
        #endregion

        #region Methods

        #region PEC0102A0_eComUserCustomers
        /// <summary>
        /// Builds the 37-slot parameter array for PEC0102A0.ecom_user_customers from one row and
        /// hands back the command name through stringCommandText. The slots left unset here, 5 to
        /// 19 and 23 to 28, begin at the start indexes passed to ReferenceFieldNullInfo and
        /// AuditTrialInfo; if either helper reports failure, null is returned with its status.
        /// </summary>
        public OracleParameter[] PEC0102A0_eComUserCustomers(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PEC0102A0.ecom_user_customers";
            try
            {
                 OracleParameter[] objOracleParameters = new OracleParameter[37];
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				// stringInfo[1] supplies p_be_id here and in both queries below, so stringInfo
				// needs at least two items.
				objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_user_id", OracleDbType.Varchar2);
				objOracleParameters[2].Value = objDataRow["user_id"].ToString();
                objOracleParameters[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
				objOracleParameters[3].Value = objDataRow["id"].ToString();
				objOracleParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
				objOracleParameters[4].Value = null;
		        objCommonFunction.ReferenceFieldNullInfo(5, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;		        objOracleParameters[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				// Every written row gets the fixed values delmark N, gateway status UNSEND (next)
				// and data source APPLICATION.
				objOracleParameters[20].Value = "N";
				objOracleParameters[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objOracleParameters[21].Value = "UNSEND";
				// AuditTrialInfo is given slot 23, and the code resumes at slot 29, which leaves
				// six slots (23 to 28) between them.
				objOracleParameters[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);				objOracleParameters[22].Value = "APPLICATION";                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);				if(stringStatus != "SUCCESS")					return null;				objOracleParameters[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOracleParameters[29].Value = "ADMIN";
				objOracleParameters[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objOracleParameters[30].Value = "Y";
				objOracleParameters[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objOracleParameters[31].Value = null;
				// p_update_id Y and p_commit N are passed as fixed flags, and the commit itself
				// happens in the caller's transaction.
				objOracleParameters[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				objOracleParameters[32].Value = "N";
				objOracleParameters[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				// The three error parameters are InputOutput with sizes 100, 4000 and 4000, which
				// caps the length of what the procedure can write back.
				objOracleParameters[33].Direction = ParameterDirection.InputOutput;
				objOracleParameters[33].Value = stringErrorCode;
				objOracleParameters[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOracleParameters[34].Direction = ParameterDirection.InputOutput;
				objOracleParameters[34].Value = stringErrorMsg;
				objOracleParameters[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOracleParameters[35].Direction = ParameterDirection.InputOutput;
				objOracleParameters[35].Value = stringErrorDetails;
				objOracleParameters[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				objOracleParameters[36].Value = objDataRow["dml_indicator"].ToString();
				// The return-value slot is built last but sits at index 0, ahead of every input.
				objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOracleParameters[0].Direction = ParameterDirection.ReturnValue;
				// SUCCESS is set only after every slot has been built, and stringOutputResult is
				// null on this path.
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objOracleParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            { }
        }
        #endregion
		
		#region ListsMethod
        /// <summary>
        /// Returns the rows from intRecordFrom to intRecordTo, filtered by stringExpression and
        /// ordered by stringOrderBy. intTotal receives p_count and stays 0 on failure or when the
        /// value does not parse.
        /// </summary>
        public DataSet PEC0102A1_GeteComUserCustomersListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();            OracleParameter[] objOracleParameters;
            intTotal = 0;
            try
            {
                // The command name and type are stored on the shared manager, where GetDataAdapter
                // reads them.
                objODBManager._stringCommand = "PEC0102A1.GET_ECOM_USER_CUSTOMERS_LIST";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameters = new OracleParameter[8];
                objOracleParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[0].Value = stringInfo[1];
                objOracleParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[1].Value = intRecordFrom;
                objOracleParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[2].Value = intRecordTo;
                objOracleParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[3].Value = stringExpression;
                objOracleParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[4].Value = stringOrderBy;
                objOracleParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[5].Direction = ParameterDirection.Output;
                // p_count is an output whose starting value is the 0 in intTotal.
                objOracleParameters[5].Value = intTotal;
                objOracleParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameters[6].Direction = ParameterDirection.Output;
                objOracleParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorMsg;
                // p_count is read only after a SUCCESS status; TryParse leaves intTotal at 0 if
                // the value does not parse.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    Int32.TryParse(objOracleParameters[5].Value.ToString(), out intTotal);
                objOracleParameters = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing locals here does not change the result, because the return value was
                // taken before finally ran.
                objDataSet = null;
                objOracleParameters = null;
            }
        }
        #endregion
	
		#region LastRecordMethod
        /// <summary>
        /// Loads the stored user-customer record by user ID and customer (p_becus_id) through two
        /// output cursors, and the manipulation method uses Tables[0]. The status from
        /// GetDataAdapter is passed on unchecked, so callers must test stringStatus before using
        /// the DataSet.
        /// </summary>
        public DataSet PEC0102A1_GeteComUserCustomersLastRecordR1V1(string stringUserID, string stringCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();            OracleParameter[] objOracleParameters;
            try
            {
                objODBManager._stringCommand = "PEC0102A1.get_ecom_user_customer_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameters = new OracleParameter[10];
                // Slot 0 again holds the return value and is filled last; the inputs take slots 1
                // to 3 and the two cursors take slots 4 and 5.
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_user_id", OracleDbType.Varchar2);
				objOracleParameters[2].Value = stringUserID;
                objOracleParameters[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
				objOracleParameters[3].Value = stringCustomer;
                objOracleParameters[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
				objOracleParameters[4].Direction = ParameterDirection.Output;
				objOracleParameters[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
				objOracleParameters[5].Direction = ParameterDirection.Output;				objOracleParameters[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOracleParameters[6].Value = "ADMIN";
				objOracleParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOracleParameters[7].Direction = ParameterDirection.InputOutput;
				objOracleParameters[7].Value = stringErrorCode;
				objOracleParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOracleParameters[8].Direction = ParameterDirection.InputOutput;
				objOracleParameters[8].Value = stringErrorMsg;
				objOracleParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOracleParameters[9].Direction = ParameterDirection.InputOutput;
				objOracleParameters[9].Value = stringErrorDetails;
				objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOracleParameters[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                objOracleParameters = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            { }
        }
        #endregion
	
        #endregion
    }
}
