using System;
using System.Data;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Admin {
	/// <summary>
	/// Data access for statistics settings, such as how many days statistics are kept, through
	/// procedures in the PWM0905 packages. Failures return null or the failing status, with
	/// stringStatus and stringOutputResult describing them.
	/// </summary>
	public class clsStatistics {

		/// <summary>
		/// Database Object
		/// </summary>
		clsOracleDataBaseManager objODBManager;

		/// <summary>
		/// output returned
		/// </summary>
		string stringPrimaryID;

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
		public clsStatistics() {

			objODBManager = new clsOracleDataBaseManager();
			objCommonFunction = new clsCommonFunction();
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~clsStatistics() {

		}

		/// <summary>
		/// Saves the records into the database table
		/// </summary>
		/// <param name="objDataSet">Dataset containing records to be saved </param>
		/// <param name="objDataSetDefault">default value for the dataset </param>
		///<param name="stringInfo">Array for login information</param>
		/// <param name="stringOutputResult">Returns the output value</param>
		/// <param name="stringStatus">Returns the status whether the data manipulation is successfull or not</param>
		/// <remarks>This function manipulates data in the backend</remarks>
		public string PWM0905_StatisticsManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {

			Oracle.DataAccess.Client.OracleTransaction objOracleTran = null;
			bool boolCommitted = false;
			DataRow objRow;
			string stringCommandText;
			string stringSaveStatus = string.Empty;
			DataSet objDs = null;

			try {
				// This is the reverse of the pop-up rules merge. The caller's rows are merged into
				// objDataSetDefault and overwrite default rows with the same primary key, and the
				// loop then reads table t1 of objDataSetDefault. If there is no t1 table,
				// Tables["t1"] is null and the call ends in the catch.
				objDataSetDefault.Merge(objDataSet, false);
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return stringStatus;

				// All rows share this transaction. Each procedure call gets p_commit = N, and the
				// only commit shown follows the loop.
				objOracleTran = objODBManager.objOraclConnection.BeginTransaction();

				for (int intRowCount = 0; intRowCount < objDataSetDefault.Tables["t1"].Rows.Count; intRowCount++) {

					objRow = objDataSetDefault.Tables["t1"].Rows[intRowCount];
					// Rows with an empty dml_indicator, DBNull included, are skipped.
					if (objRow["dml_indicator"].ToString() != "") {
						objODBManager.OraclParameters = PWM0905A0_Statistics(objRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
						// Any failing row returns at once with its status, before Commit is
						// reached.
						if (stringStatus != "SUCCESS") return stringStatus;

						// SaveData takes only the command text, so the parameters were set on the
						// manager just above.
						stringSaveStatus = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;
					}
				}
				objOracleTran.Commit();
				boolCommitted = true;
				// When no row is saved, this is the OpenConnection status.
				return stringStatus;
			} catch (System.Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); return null; }
			finally {
				if (objOracleTran != null && !boolCommitted) {
					try {
						objOracleTran.Rollback();
					} catch (System.Exception) { }
				}
				if (objODBManager.objOraclConnection != null) objODBManager.objOraclConnection.Close();
				objDataSet = null;
				objDs = null;
			}
		}

		/// <summary>
		/// This Procedure Call Process Addition / Updation Records of Statistics.
		/// </summary>
		/// <param name="objDataRow">DataRow Containing Records</param>
		/// <param name="stringInfo">String Array Containing globalization.</param>
		/// <param name="stringStatus">returns whether the function is successfull or not</param>
		/// <param name="stringOutputResult">returns the string of the records</param>
		/// <param name="stringCommandText">returns the stringCOmmand parameter</param>
		/// <returns>OracleParameter Array Containing Parameter Used in Database Call to Add / Modify records</returns>
		/// <remarks>Accepts the filled datarow and produces filled Oracle Parameter Array</remarks> 
		public Oracle.DataAccess.Client.OracleParameter[] PWM0905A0_Statistics(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {

			//Holds the Stored Procedure name: [PackageName.StoreProcedureName].
			stringCommandText = "PWM0905A0.statistics";

			// The array holds 36 positional slots, 0 to 35, and their indexes must follow the
			// procedure's parameter order.
			try {

				// Create a New Oracle Parameter Array, Which Holds Number of the Stored Procedure Parameters.
				Oracle.DataAccess.Client.OracleParameter[] objOracleParameter = new Oracle.DataAccess.Client.OracleParameter[36];

				objOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[1].Value = stringInfo[1];

				objOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_no_of_days", Oracle.DataAccess.Client.OracleDbType.Double);
				// An empty value or DBNull sends 0. Otherwise the text is parsed with the current
				// culture, so "30" gives 30.0, and text that does not parse throws and ends in the
				// catch with null.
				if (objDataRow["no_of_days"].ToString().Length > 0)
					objOracleParameter[2].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());
				else
					objOracleParameter[2].Value = 0;

				objOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[3].Value = objDataRow["remarks"].ToString();

				// Slots 4 to 18, fifteen in all, are not assigned in this method; the explicit
				// assignments resume at 19.
				objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				// Always N here, whereas the pop-up rules take delmark from the row.
				objOracleParameter[19] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[19].Value = "N";

				objOracleParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[20].Value = "UNSEND";

				objOracleParameter[21] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[21].Value = "APPLICATION";

				// Slots 22 to 27, six in all, are left to this call.
				objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				objOracleParameter[28] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[28].Value = "ADMIN";

				objOracleParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[29].Value = "Y";

				objOracleParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[30].Value = objDataRow["rowid"].ToString();

				objOracleParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOracleParameter[31].Value = "N";

				// Sizes 100 and 4000 bound what the procedure can write back. The values sent in
				// come from fields this class never assigns.
				objOracleParameter[32] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
				objOracleParameter[32].Direction = System.Data.ParameterDirection.InputOutput;
				objOracleParameter[32].Value = stringErrorCode;

				objOracleParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objOracleParameter[33].Direction = System.Data.ParameterDirection.InputOutput;
				objOracleParameter[33].Value = stringErrorMsg;

				objOracleParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objOracleParameter[34].Direction = System.Data.ParameterDirection.InputOutput;
				objOracleParameter[34].Value = stringErrorDetails;

				// Sized for a single character.
				objOracleParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
				objOracleParameter[35].Value = objDataRow["dml_indicator"].ToString();

				// Assigned last but kept at slot 0, because with positional binding the return
				// value comes first.
				objOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
				objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

				stringStatus = "SUCCESS";
				// On success stringOutputResult is null, so callers must not index it.
				stringOutputResult = null;
				return objOracleParameter;
			} catch (System.Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); return null; }
			finally { }

		}

		/// <summary>
		/// gets the filtered records 
		/// </summary>
		/// <param name="stringExpression">expression containing the filtered value</param>
		/// <param name="stringOrderBy">expression to order the records</param>
		/// <param name="stringInfo">Array for login information</param>
		/// <param name="intRecordFrom">from record</param>
		/// <param name="intRecordTo">top record</param>
		/// <param name="intTotal">total number records available</param>
		/// <param name="stringStatus">returns whether the operation success or failure</param>
		/// <param name="stringOutputResult">returns the output result</param>
		/// <returns>returns the dataset containing records filtered with the given condition</returns>
		/// <remarks>Fetches the records from backend </remarks>
		public DataSet PWM0905A1_GetStatisticsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult) {

			DataSet objDataSet = new DataSet();
			Oracle.DataAccess.Client.OracleParameter[] objOraclePara;
			intTotal = 0;
			try {

				// GetDataAdapter takes only the parameters, so the command text and its type are
				// set on the manager first.
				objODBManager._stringCommand = "PWM0905A1.get_statistics_lists";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				objOraclePara = new Oracle.DataAccess.Client.OracleParameter[8];

				// This call has no return-value slot, so p_be_id takes slot 0.
				objOraclePara[0] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOraclePara[0].Value = stringInfo[1];

				objOraclePara[1] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
				objOraclePara[1].Value = intRecordFrom;

				objOraclePara[2] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
				objOraclePara[2].Value = intRecordTo;

				objOraclePara[3] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOraclePara[3].Value = stringExpression;

				objOraclePara[4] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOraclePara[4].Value = stringOrderBy;

				objOraclePara[5] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
				objOraclePara[5].Direction = System.Data.ParameterDirection.Output;
				objOraclePara[5].Value = intTotal;

				objOraclePara[6] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
				objOraclePara[6].Direction = System.Data.ParameterDirection.Output;

				objOraclePara[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objOraclePara[7].Direction = System.Data.ParameterDirection.InputOutput;
				objOraclePara[7].Value = stringErrorMsg;

				objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
				// p_count is read only after the cursor has been fetched. A count of 40 gives
				// intTotal = 40, and a value that does not parse leaves intTotal at 0.
				int.TryParse(objOraclePara[5].Value.ToString(), out intTotal);
				objOraclePara = null;
				// Clearing the locals in finally does not change this return, because the
				// reference is taken before finally runs.
				return objDataSet;

			} catch (System.Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); return null; }
			finally { objDataSet = null; objOraclePara = null; }
		}

		/// <summary>
		/// gets the authenticated records for the last modified field
		/// </summary>
		///<param name="stringID">id of the record, passed as p_id</param>
		/// <param name="stringInfo">Array for login information</param>
		/// <param name="stringStatus">returns whether the operation success or failure</param>
		/// <param name="stringOutputResult">returns the output result</param>
		/// <returns>returns the dataset containing the filtered records</returns>
		/// <remarks>Fetches the records from backend </remarks>
		public DataSet PWM0905A1_GetStatisticsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {

			DataSet objDataSet = new DataSet();
			Oracle.DataAccess.Client.OracleParameter[] objOraclePara;

			try {

				// The command text and its type must be on the manager before GetDataAdapter runs.
				objODBManager._stringCommand = "PWM0905A1.get_statistics_all";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				objOraclePara = new Oracle.DataAccess.Client.OracleParameter[8];

				objOraclePara[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOraclePara[1].Value = stringInfo[1];

				objOraclePara[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOraclePara[2].Value = stringID;

				objOraclePara[3] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
				objOraclePara[3].Direction = System.Data.ParameterDirection.Output;

				objOraclePara[4] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
				objOraclePara[4].Value = "ADMIN";

				objOraclePara[5] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
				objOraclePara[5].Direction = System.Data.ParameterDirection.InputOutput;
				objOraclePara[5].Value = stringErrorCode;

				objOraclePara[6] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objOraclePara[6].Direction = System.Data.ParameterDirection.InputOutput;
				objOraclePara[6].Value = stringErrorMsg;

				objOraclePara[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
				objOraclePara[7].Direction = System.Data.ParameterDirection.InputOutput;
				objOraclePara[7].Value = stringErrorDetails;

				objOraclePara[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
				objOraclePara[0].Direction = System.Data.ParameterDirection.ReturnValue;

				// stringStatus is not checked here, so callers must read it. The dataset is
				// returned whatever that status reports.
				objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

				objOraclePara = null;
				return objDataSet;

			} catch (System.Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); return null; }
			finally { }
		}
	}
}
