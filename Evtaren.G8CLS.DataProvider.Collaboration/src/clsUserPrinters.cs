/*
 * Writes and reads a user's printer assignments through Oracle stored procedures. The manipulation
 * method opens a connection, sorts the rows of the first table by their DML indicator, and sends
 * each marked row to the PCL1201A0.USER_PRINTERS procedure inside one transaction. It gets each
 * row's parameters from the builder method. The two read methods set a procedure name and
 * parameters on the shared database manager and return the DataSet it fills: one returns a page of
 * the list with a total count, the other returns records for one id. Every public method reports
 * its outcome through a status string, and callers must check that it equals "SUCCESS".
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	public class clsUserPrinters
	{
		/// <summary>
		/// Shared by all methods. Each call sets its command text or parameters on this instance
		/// before running, so calls on one object share that state.
		/// </summary>
		private clsOracleDataBaseManager objODBManager;
		private clsCommonFunction objCommonFunction;
		/// <summary>
		/// Nothing in this class assigns these three fields, so they stay null when they seed the
		/// InputOutput error parameters.
		/// </summary>
		private string stringErrorCode;
		private string stringErrorMsg;
		private string stringErrorDetails;

		public clsUserPrinters()
		{
			objODBManager = new clsOracleDataBaseManager();
			objCommonFunction = new clsCommonFunction();
		}
		~clsUserPrinters()
		{
		}

		/// <summary>
		/// Returns the final status, or null if an exception was thrown. In that case the status
		/// comes from the common exception handler.
		/// </summary>
		public string PCL1201_UserPrintersManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			string stringCommandText;
			DataRow objDataRow;

			DataRow[] arrayDataRow = new DataRow[5];
			OracleTransaction transaction;

			int intReference;

			try
			{
				// If the connection fails, the method returns before any rows are read and no
				// transaction is started.
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return stringStatus;

				// An empty filter selects every row, and the sort puts rows with the same DML
				// indicator together so they are saved in a grouped order.
				arrayDataRow = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
				// The transaction is begun once, in the loop initialiser, so all saved rows are
				// committed together.
				for (transaction = objODBManager.objOraclConnection.BeginTransaction(), intReference = 0; intReference < arrayDataRow.Length; intReference++)
				{
					objDataRow = arrayDataRow[intReference];

					// Rows with an empty indicator are skipped. If no row is marked, the
					// OpenConnection status is what gets returned.
					if (objDataRow["dml_indicator"].ToString() != "")
					{
						// The builder both returns the parameters and names the procedure through
						// stringCommandText, so these two always travel together into SaveData.
						objODBManager.OraclParameters = PCL1201A0_UserPrinters(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS")
							return stringStatus;

						objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS")
							return stringStatus;

					}
				}
				// This commit is reached only if every marked row reported "SUCCESS".
				transaction.Commit();

				return stringStatus;
			}
			catch (Exception objException)
			{
				objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
				// Runs on every exit path, including the early returns inside the loop.
				objODBManager.DisposeConnection(stringInfo);
				transaction = null;
				arrayDataRow = null;
				objDataRow = null;
				stringCommandText = null;
				intReference = 0;
			}
		}

		/// <summary>
		/// Builds the 38-slot parameter array for one row. Slot 0 holds the procedure's return
		/// value. Returns null with a non-success status if a helper fails or an exception is
		/// thrown.
		/// </summary>
		public OracleParameter[] PCL1201A0_UserPrinters(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// Assigned before the try block, so the caller gets the procedure name even when
			// building fails.
			stringCommandText = "PCL1201A0.USER_PRINTERS";

			try
			{
				OracleParameter[] arrayParameters = new OracleParameter[38];

				arrayParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				arrayParameters[1].Value = stringInfo[1];

				arrayParameters[2] = new OracleParameter("p_user_id", OracleDbType.Varchar2);
				arrayParameters[2].Value = objDataRow["user_id"].ToString();

				arrayParameters[3] = new OracleParameter("p_report_id", OracleDbType.Varchar2);
				arrayParameters[3].Value = objDataRow["report_id"].ToString();

				arrayParameters[4] = new OracleParameter("p_printer_name", OracleDbType.Varchar2);
				arrayParameters[4].Value = objDataRow["printer_name"].ToString();

				arrayParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
				arrayParameters[5].Value = objDataRow["description"].ToString();

				// The explicit slots jump from 5 to 21, and this helper is given 6 as its start
				// index for the reference fields it writes into the same array.
				objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, arrayParameters, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

				arrayParameters[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				arrayParameters[21].Value = objDataRow["delmark"].ToString();

				arrayParameters[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				arrayParameters[22].Value = "UNSEND";

				arrayParameters[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				arrayParameters[23].Value = "APPLICATION";

				// Given start index 24, the audit helper fills the slots before the next explicit
				// one at 30.
				objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, arrayParameters, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

				arrayParameters[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				arrayParameters[30].Value = "COLLABORATION";

				arrayParameters[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				arrayParameters[31].Value = "Y";

				arrayParameters[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				arrayParameters[32].Value = objDataRow["rowid"].ToString();

				arrayParameters[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				arrayParameters[33].Value = "N";

				// The error code, message and details are InputOutput, with sizes of 100, 4000 and
				// 4000, so the procedure can write its error text back into them.
				arrayParameters[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				arrayParameters[34].Direction = ParameterDirection.InputOutput;
				arrayParameters[34].Value = stringErrorCode;

				arrayParameters[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				arrayParameters[35].Direction = ParameterDirection.InputOutput;
				arrayParameters[35].Value = stringErrorMsg;

				arrayParameters[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				arrayParameters[36].Direction = ParameterDirection.InputOutput;
				arrayParameters[36].Value = stringErrorDetails;

				// Size 1 limits the indicator to a single character, the same value used to sort
				// and filter rows in the manipulation method.
				arrayParameters[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				arrayParameters[37].Value = objDataRow["dml_indicator"].ToString();

				// The return-value parameter is filled last but sits at index 0, ahead of all
				// named inputs.
				arrayParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				arrayParameters[0].Direction = ParameterDirection.ReturnValue;

				// Status is set to "SUCCESS" only after every slot has been filled without an
				// early return.
				stringStatus = "SUCCESS";
				stringOutputResult = null;

				return arrayParameters;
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
		/// Returns one page of rows selected by a condition string and ordered by an order-by
		/// string, with the total match count returned through intTotal. On failure it returns
		/// null.
		/// </summary>
		public DataSet PCL1201A1_GetUserPrintersListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] arrayParameters;
			DataSet objDataSet = new DataSet();
			// intTotal starts at zero, so it stays 0 on every failure path.
			intTotal = 0;

			try
			{
				objODBManager._stringCommand = "PCL1201A1.GET_USER_PRINTERS_LIST";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				arrayParameters = new OracleParameter[8];
				arrayParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				arrayParameters[0].Value = stringInfo[1];

				// The from and to record numbers bound the requested page. For example, 1 and 20
				// ask for the first twenty records.
				arrayParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				arrayParameters[1].Value = intRecordFrom;

				arrayParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				arrayParameters[2].Value = intRecordTo;

				arrayParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				arrayParameters[3].Value = stringExpression;

				arrayParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				arrayParameters[4].Value = stringOrderBy;

				arrayParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
				arrayParameters[5].Direction = ParameterDirection.Output;
				arrayParameters[5].Value = intTotal;

				arrayParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
				arrayParameters[6].Direction = ParameterDirection.Output;

				arrayParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				arrayParameters[7].Direction = ParameterDirection.InputOutput;
				arrayParameters[7].Value = stringErrorMsg;

				// The manager runs the procedure and fills the DataSet from the output cursor in
				// slot 6.
				objDataSet = objODBManager.GetDataAdapter(arrayParameters, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

				// The count is read from the output parameter only after execution. If the value
				// does not parse, TryParse leaves intTotal at 0.
				Int32.TryParse(arrayParameters[5].Value.ToString(), out intTotal);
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
				stringOrderBy = null;
				arrayParameters = null;
				objDataSet = null;
				arrayParameters = null;
			}
		}

		/// <summary>
		/// Looks up records for one id through the PCL1201A1.GET_USER_PRINTERS_ALL procedure and
		/// returns the filled DataSet, or null on failure.
		/// </summary>
		public DataSet PCL1201A1_GetUserPrintersLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] arrayParameters;
			DataSet objDataSet = new DataSet();

			try
			{
				objODBManager._stringCommand = "PCL1201A1.GET_USER_PRINTERS_ALL";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				arrayParameters = new OracleParameter[8];

				// Slot 0 is left for the return-value parameter, which is assigned below, so the
				// inputs start at index 1.
				arrayParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				arrayParameters[1].Value = stringInfo[1];

				arrayParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
				arrayParameters[2].Value = stringID;

				arrayParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				// The cursor is declared InputOutput here, while the list method declares its
				// cursor as Output.
				arrayParameters[3].Direction = ParameterDirection.InputOutput;

				arrayParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
				arrayParameters[4].Direction = ParameterDirection.Input;
				arrayParameters[4].Value = "COLLOBORATION";

				arrayParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				arrayParameters[5].Direction = ParameterDirection.InputOutput;
				arrayParameters[5].Value = stringErrorCode;

				arrayParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				arrayParameters[6].Direction = ParameterDirection.InputOutput;
				arrayParameters[6].Value = stringErrorMsg;

				arrayParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				arrayParameters[7].Direction = ParameterDirection.InputOutput;
				arrayParameters[7].Value = stringErrorDetails;

				arrayParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				arrayParameters[0].Direction = ParameterDirection.ReturnValue;

				// Uses the command name and type set on the shared manager at the start of this
				// method, so those settings must come before this call.
				objDataSet = objODBManager.GetDataAdapter(arrayParameters, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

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
				arrayParameters = null;
				objDataSet = null;
				arrayParameters = null;
			}
		}
	}
}
