/*
 * Saves and reads user-role link rows through Oracle stored procedures in the packages PEC0103A0
 * and PEC0103A1. When row 0 of the batch is not an insert, the manipulation method loads the
 * stored record and merges the caller's data into the default set. Inside one transaction it then
 * builds a parameter array for each flagged row with PEC0103A0_eComUserRoles and passes it to
 * SaveData. The list and last-record methods fill a DataSet from output cursors with
 * GetDataAdapter. Each method reports "SUCCESS" or another status through stringStatus, and after
 * an exception it returns null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Owns one database manager and one helper object, created in the constructor and used by
    /// every method below.
    /// </summary>
    public class clseComUserRoles 
    {
        #region Variable Declaration
        /// <summary>
        /// Shared by all methods: command text, command type or OraclParameters are set on it right
        /// before the call that reads them, so one instance should serve one call at a time.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private string stringPrimaryID;
        /// <summary>
        /// This and the next two error fields only feed the starting values of the InputOutput
        /// error parameters; nothing here assigns them, so they stay null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private clsCommonFunction objCommonFunction;
        #endregion

        #region Constructor
        public clseComUserRoles()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clseComUserRoles() { }
        #endregion

        #region ManipulationMethod
        /// <summary>
        /// Writes the flagged rows of table t1 in one transaction and returns the last status, or
        /// null after an exception. A batch with no flagged row commits nothing and returns the
        /// SUCCESS set by OpenConnection.
        /// </summary>
        public string PEC0103_eComUserRolesManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringExecuteReturn = string.Empty;

            DataSet objDataSetOld = null;
            try
            {
                // Only row 0's DML_INDICATOR is checked: any value other than "I" fetches the
                // stored record by row 0's USER_ID and ID for later comparison.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    objDataSetOld = PEC0103A1_GeteComUserRolesLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["USER_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);                    if (stringStatus == "SUCCESS")
                    {
                        // Renaming the first result table to t1 matches the caller's table name,
                        // and MissingSchemaAction.Add adds any default columns that the stored
                        // record lacks.
                        objDataSetOld.Tables[0].TableName = "t1";
                        objDataSetOld.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // preserveChanges false lets the caller's values replace matching default rows;
                // the loop below walks this merged default set.
                objDataSetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                
                // All rows are written inside this single transaction, so an early return on any
                // row leaves the transaction set for the finally block to roll back.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int counter = 0; counter < objDataSetDefault.Tables["t1"].Rows.Count; counter++)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[counter];
                    // Rows with an empty indicator are not written; for example, "I", "" and "U"
                    // give two saves, and only the "U" row goes through UpdatedRow first.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
					        // UpdatedRow compares against the caller's and stored data sets using
					        // ID as the key, and because it takes the row by ref, the row that is
					        // saved may be a different object.
					        objCommonFunction.UpdatedRow(objDataSet, objDataSetOld, ref objDataRow, "t1", "ID", stringInfo, out stringStatus, out stringOutputResult);
					        if(stringStatus != "SUCCESS")
						        return stringStatus;
                        }
						// SaveData runs stringCommandText with the array stored in
						// OraclParameters, so the assignment has to come before it.
						objODBManager.OraclParameters = PEC0103A0_eComUserRoles(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        stringExecuteReturn = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);						if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                objOracleTransaction.Commit();
                // Clearing the transaction after the commit is what stops the finally block from
                // rolling back work that has been committed.
                objOracleTransaction = null;
                return stringStatus;            }
            catch (Exception objException)
            {
                // Exception sets stringStatus and stringOutputResult, and null is returned in
                // place of a status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The transaction is still set only if the commit was not reached, which rolls
                // back every row written in this call.
                if (objOracleTransaction != null)
                    objOracleTransaction.Rollback();
                if (objODBManager.objOraclConnection != null)
                    objODBManager.objOraclConnection.Close();
                objDataSet = null;
                objDataSetOld = null;
            }
        }
        #endregion

        #region Methods

        #region PEC0103A0_eComUserRoles
        /// <summary>
        /// Builds the 37-slot parameter array for PEC0103A0.ecom_user_roles from one row and
        /// returns the command name through stringCommandText. The unset slots 5 to 19 and 23 to 28
        /// start at the indexes given to ReferenceFieldNullInfo and AuditTrialInfo; a failed status
        /// from either returns null.
        /// </summary>
        public OracleParameter[] PEC0103A0_eComUserRoles(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PEC0103A0.ecom_user_roles";
            try
            {
                 OracleParameter[] objOracleParameters = new OracleParameter[37];
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				// stringInfo[1] is the p_be_id value in all three builders, so the array needs at
				// least two items.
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
				// The fixed values mark the row as not deleted (N), with gateway status UNSEND and
				// data source APPLICATION.
				objOracleParameters[20].Value = "N";
				objOracleParameters[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objOracleParameters[21].Value = "UNSEND";
				// Slot 22 is followed by AuditTrialInfo at slot 23, and the code resumes at slot
				// 29, leaving six slots between them.
				objOracleParameters[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);				objOracleParameters[22].Value = "APPLICATION";                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);				if(stringStatus != "SUCCESS")					return null;				objOracleParameters[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOracleParameters[29].Value = "ADMIN";
				objOracleParameters[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objOracleParameters[30].Value = "Y";
				objOracleParameters[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objOracleParameters[31].Value = null;
				// p_commit is N; the commit is made by the caller's transaction once all rows have
				// been saved.
				objOracleParameters[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				objOracleParameters[32].Value = "N";
				objOracleParameters[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				// The error parameters are InputOutput with sizes 100, 4000 and 4000, which sets
				// how much text the procedure can hand back.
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
				// Built last but placed at index 0, so the return value comes first in the array.
				objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOracleParameters[0].Direction = ParameterDirection.ReturnValue;
				// This point is reached only when both helpers reported SUCCESS, and
				// stringOutputResult is null on this path.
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
        /// ordered by stringOrderBy. intTotal holds p_count, or 0 on failure or an unparsable
        /// value.
        /// </summary>
        public DataSet PEC0103A1_GeteComUserRolesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();            OracleParameter[] objOracleParameters;
            intTotal = 0;
            try
            {
                // GetDataAdapter reads the command name and type from the shared manager, so they
                // are set before it runs.
                objODBManager._stringCommand = "PEC0103A1.GET_ECOM_USER_ROLES_LIST";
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
                // p_count is an output, and its starting value is the 0 already held in intTotal.
                objOracleParameters[5].Value = intTotal;
                objOracleParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameters[6].Direction = ParameterDirection.Output;
                objOracleParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorMsg;
                // intTotal is updated only on a SUCCESS status; TryParse leaves it at 0 if the
                // returned value does not parse.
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
                // Clearing the locals does not affect the return value, which was already
                // evaluated.
                objDataSet = null;
                objOracleParameters = null;
            }
        }
        #endregion
	
		#region LastRecordMethod
        /// <summary>
        /// Loads the stored user-role record by user ID and role (p_role_id) through two output
        /// cursors, and the manipulation method uses Tables[0]. The status from GetDataAdapter is
        /// passed straight to the caller, who must check it before using the DataSet.
        /// </summary>
        public DataSet PEC0103A1_GeteComUserRolesLastRecordR1V1(string stringUserID, string stringRole, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();            OracleParameter[] objOracleParameters;
            try
            {
                objODBManager._stringCommand = "PEC0103A1.GET_ECOM_USER_ROLES_ALL";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameters = new OracleParameter[10];
                // Inputs go in slots 1 to 3, the cursors in slots 4 and 5, and the return value in
                // slot 0, which is filled last.
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_user_id", OracleDbType.Varchar2);
				objOracleParameters[2].Value = stringUserID;
                objOracleParameters[3] = new OracleParameter("p_role_id", OracleDbType.Varchar2);
				objOracleParameters[3].Value = stringRole;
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
