using System;
using System.Collections.Specialized;
using System.Data;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Admin {

	/// <summary>
	/// Data access for service pop-up rules through procedures in the PCL0905 packages. Each method
	/// builds an Oracle parameter array in which the slot index decides the parameter's position in
	/// the call. Failures return null, with stringStatus and stringOutputResult describing them.
	/// </summary>
	public class clsServicePopupRules {
		/// <summary>
		/// Database Object
		/// </summary>
		clsOracleDataBaseManager objODBManager;
		/// <summary>
		/// contains errorcode for return
		/// </summary>
		string stringErrorCode;
		/// <summary>
		/// contains errormessage for return
		/// </summary>
		string stringErrorMsg;
		/// <summary>
		/// contains errordetails for return
		/// </summary>
		string stringErrorDetails;
		/// <summary>
		/// Contains Common Functions such as validatefield, exception and savedata etc
		/// </summary>
		clsCommonFunction objCommonFunction;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public clsServicePopupRules() {
			// Each instance owns one database manager. Command text, command type and parameters
			// are set on it per call, so one instance should not serve two calls at once.
			objODBManager = new clsOracleDataBaseManager();
			objCommonFunction = new clsCommonFunction();
		}
		/// <summary>
		/// Destructor
		/// </summary>
		~clsServicePopupRules() {
		}

		/// <summary>
		/// Saves the records into the database table
		/// </summary>
		/// <param name="objDataSet">Dataset containing records to be saved </param>
		/// <param name="objDatasetDefault">default value for the dataset </param>
		///<param name="stringInfo">Array for login information</param>
		/// <param name="stringOutputResult">Returns the output value</param>
		/// <param name="stringStatus">Returns the status whether the data manipulation is successfull or not</param>
		/// <remarks>This function manipulates data in the backend</remarks>
		public string PCL0905_ServicePopupRulesManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {
			NameValueCollection stringArrayOfFields = new NameValueCollection();
			string stringCommandText, stringSaveStatus = string.Empty;
			bool blnCommitTran = true;
			Oracle.DataAccess.Client.OracleTransaction objOracleTran;
			DataRow objRow;
			try {
				// With preserveChanges false, rows of objDatasetDefault overwrite rows in
				// objDataSet that have the same primary key, and unmatched rows are appended.
				// Default values therefore win over the caller's values.
				objDataSet.Merge(objDatasetDefault, false);
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return stringStatus;// Open Connection
				// Every row is saved on this one transaction. Each procedure call gets p_commit =
				// N, and the only commit shown is the one after the loop.
				objOracleTran = objODBManager.objOraclConnection.BeginTransaction();// BeginTransaction
				for (int intRowCount = 0; intRowCount < objDataSet.Tables[0].Rows.Count; intRowCount++) {
					objRow = objDataSet.Tables[0].Rows[intRowCount];// get the current row
					// Rows with an empty dml_indicator, DBNull included, are left alone. Once a
					// row fails, blnCommitTran stays false and every later row is skipped.
					if ((objRow["dml_indicator"].ToString() != "") && blnCommitTran) {
						objODBManager.OraclParameters = PCL0905A2_ServicePopupRules(objRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
						// A null or empty array means the helper failed. The row then counts as
						// FAILED and the helper's status stays in stringStatus; no later row runs,
						// so that status is what the method returns.
						if (objODBManager.OraclParameters != null && objODBManager.OraclParameters.Length > 0) {
							// SaveData takes only the command text, so the parameters must be set
							// on the manager before it is called.
							stringSaveStatus = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
							if (stringStatus != "SUCCESS") return stringStatus;
						} else
							stringSaveStatus = "FAILED";

						if (stringSaveStatus != "SUCCESS") {
							blnCommitTran = false;
						} else if (stringSaveStatus == "SUCCESS") {
							blnCommitTran = true;
						}
					}
				}
				if (blnCommitTran) {
					objOracleTran.Commit();
				} else {
					objOracleTran.Rollback();
					if (stringStatus == "SUCCESS") stringStatus = stringSaveStatus;
				}
				// This is the last status written. With no row carrying a dml_indicator, it is the
				// OpenConnection status.
				return stringStatus;
			} catch (System.InvalidOperationException objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); return null; }
			catch (System.Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); return null; }
			finally { objODBManager.DisposeConnection(stringInfo); stringCommandText = null; stringSaveStatus = null; objRow = null; objDataSet = null; }
		}

		/// <summary>
		/// This Procedure Call Process Addition / Updation Records of Service Popup Rules.
		/// </summary>
		/// <param name="objDataRow">DataRow Containing Records</param>
		/// <param name="stringInfo">String Array Containing getStringInfo.</param>
		/// <param name="stringStatus">returns whether the function is successfull or not</param>
		/// <param name="stringOutputResult">returns the string of the records</param>
		/// <param name="stringCommandText">returns the stringCOmmand parameter</param>
		/// <returns>OracleParameter Array Containing Parameter Used in Database Call to Add / Modify Records</returns>
		/// <remarks>Accepts the filled datarow and produces filled Oracle Parameter Array</remarks> 
		public Oracle.DataAccess.Client.OracleParameter[] PCL0905A2_ServicePopupRules(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
			// Holds the Stored Procedure name: [PackageName.StoreProcedureName].
			stringCommandText = "PCL0905A2.service_pops_rules";
			// The array holds 41 slots, 0 to 40. A column missing from the row throws below and
			// ends in a null return.
			try {
				// Create a New Oracle Parameter Array, Which Holds Number of the Stored Procedure Parameters.
				Oracle.DataAccess.Client.OracleParameter[] objOracleParameter = new Oracle.DataAccess.Client.OracleParameter[41];
				// stringInfo must hold at least two entries, since element 1 is sent as p_be_id in
				// every call of this class.
				objOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[1].Value = stringInfo[1];

				objOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_gh_import", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[2].Value = objDataRow["gh_import"].ToString();

				objOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_gh_export", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[3].Value = objDataRow["gh_export"].ToString();

				objOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_agent_to_agent", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[4].Value = objDataRow["agent_to_agent"].ToString();

				objOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_tpt_import", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[5].Value = objDataRow["tpt_import"].ToString();

				objOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_tpt_export", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[6].Value = objDataRow["tpt_export"].ToString();

				objOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_tpt_local", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[7].Value = objDataRow["tpt_local"].ToString();

				// Slots 8 to 22 are not assigned in this method, and the explicit assignments
				// resume at 23. Those 15 slots are left to this call, which starts at the index
				// passed.
				objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				objOracleParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[23].Value = objDataRow["delmark"].ToString();

				objOracleParameter[24] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[24].Value = "UNSEND";

				objOracleParameter[25] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[25].Value = "APPLICATION";

				// In the same pattern, slots 26 to 31, six in all, are left to this call.
				objCommonFunction.AuditTrialInfo(26, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				objOracleParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[32].Value = "AccountsSetup";

				objOracleParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[33].Value = "Y";

				objOracleParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[34].Value = objDataRow["rowid"].ToString();

				objOracleParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[35].Value = "N";

				// Sizes 100 and 4000 bound what the procedure can write back. The values sent in
				// come from fields this class never assigns.
				objOracleParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
				objOracleParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
				objOracleParameter[36].Value = stringErrorCode;

				objOracleParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objOracleParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
				objOracleParameter[37].Value = stringErrorMsg;

				objOracleParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objOracleParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
				objOracleParameter[38].Value = stringErrorDetails;

				// Sized for a single character.
				objOracleParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
				objOracleParameter[39].Value = objDataRow["dml_indicator"].ToString();

				objOracleParameter[40] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 50);
				objOracleParameter[40].Direction = System.Data.ParameterDirection.Output;

				// Assigned last but kept at slot 0, because with positional binding the return
				// value comes first.
				objOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
				objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

				stringStatus = "SUCCESS";
				// On success stringOutputResult is a new three-element array.
				stringOutputResult = new string[3];
				return objOracleParameter;
			} catch (System.Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); return null; }
			finally { }
		}

		/// <summary>
		/// gets the authenticated records for the last modified field
		/// </summary>
		/// <param name="stringID">unique field which identifies the record</param>
		/// <param name="stringInfo">Array for login information</param>
		/// <param name="stringStatus">returns whether the operation success or failure</param>
		/// <param name="stringOutputResult">returns the output result</param>
		/// <returns>returns the dataset containing the filtered records</returns>
		/// <remarks>Fetches the records from backend </remarks>
		public DataSet PCL0905A3_GetServicePopupRulesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {
			DataSet objDataSet = new DataSet();
			try {
				// GetDataAdapter takes only the parameters, so the command text and its type are
				// set on the manager first.
				objODBManager._stringCommand = "PCL0905A3.get_service_pops_rules_all";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				Oracle.DataAccess.Client.OracleParameter[] objOraclePara = new Oracle.DataAccess.Client.OracleParameter[7];
				objOraclePara[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOraclePara[1].Value = stringInfo[1];

				objOraclePara[2] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
				objOraclePara[2].Direction = System.Data.ParameterDirection.InputOutput;

				objOraclePara[3] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOraclePara[3].Value = "AccountsSetup";

				objOraclePara[4] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
				objOraclePara[4].Direction = System.Data.ParameterDirection.InputOutput;
				objOraclePara[4].Value = stringErrorCode;

				objOraclePara[5] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objOraclePara[5].Direction = System.Data.ParameterDirection.InputOutput;
				objOraclePara[5].Value = stringErrorMsg;

				objOraclePara[6] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objOraclePara[6].Direction = System.Data.ParameterDirection.InputOutput;
				objOraclePara[6].Value = stringErrorDetails;

				objOraclePara[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
				objOraclePara[0].Direction = System.Data.ParameterDirection.ReturnValue;

				objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
				// On failure the dataset is discarded and null is returned.
				if (stringStatus != "SUCCESS") return null;
				objOraclePara = null;
				// Clearing objDataSet in finally does not change this return, because the
				// reference is taken before finally runs.
				return objDataSet;
			} catch (System.Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); return null; }
			finally { objDataSet = null; }
		}

		/// <summary>
		/// gets the filtered records 
		/// </summary>
		/// <param name="stringExpression">expression containing the filtered value</param>
		/// <param name="stringOrderby">expression to order the records</param>
		/// <param name="stringInfo">Array for login information</param>
		/// <param name="intRecordFrom">from record</param>
		/// <param name="intRecordTo">top record</param>
		/// <param name="intTotal">total number records available</param>
		/// <param name="stringStatus">returns whether the operation success or failure</param>
		/// <param name="stringOutputResult">returns the output result</param>
		/// <returns>returns the dataset containing records filtered with the given condition</returns>
		/// <remarks>Fetches the records from backend </remarks>
		public DataSet PCL0905A3_GetServicePopupRulesListsR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult) {
			// Set before try so the out parameter is assigned on every path, including the catch.
			intTotal = 0;
			DataSet objDataSet;
			try {
				objDataSet = new DataSet();
				Oracle.DataAccess.Client.OracleParameter[] objOraclePara = new Oracle.DataAccess.Client.OracleParameter[8];
				objODBManager._stringCommand = "PCL0905A3.get_service_pops_rules_list";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				// This call has no return-value slot, so p_be_id takes slot 0 and every later
				// index shifts down by one compared with the save call.
				objOraclePara[0] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOraclePara[0].Value = stringInfo[1];

				objOraclePara[1] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
				objOraclePara[1].Value = intRecordFrom;

				objOraclePara[2] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
				objOraclePara[2].Value = intRecordTo;

				objOraclePara[3] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOraclePara[3].Value = stringExpression;

				objOraclePara[4] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOraclePara[4].Value = stringOrderby;

				objOraclePara[5] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
				objOraclePara[5].Direction = System.Data.ParameterDirection.Output;
				objOraclePara[5].Value = intTotal;

				objOraclePara[6] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
				objOraclePara[6].Direction = System.Data.ParameterDirection.Output;

				objOraclePara[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objOraclePara[7].Direction = System.Data.ParameterDirection.InputOutput;
				objOraclePara[7].Value = stringErrorMsg;

				objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
				// p_count is read only after the cursor has been fetched. A count of 125 gives
				// intTotal = 125, and a value that does not parse leaves intTotal at 0.
				int.TryParse(objOraclePara[5].Value.ToString(), out intTotal);
				objOraclePara = null;
				return objDataSet;
			} catch (System.Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); return null; }
			finally { objDataSet = null; }
		}
	}
}
