/*
 * Reads and writes category 10 records through Oracle stored procedures in the PCL0929A0 and
 * PCL0929A1 packages, using one database manager and one helper object that the constructor
 * creates. The manipulation method opens a connection and begins a transaction. It then builds a
 * parameter array through the A0 builder for each row that has a dml_indicator, saves that row,
 * and commits. The list methods set the manager's command name and type, bind their parameters and
 * read results through GetDataAdapter; the paged list hands off to the order-by variant when its
 * expression holds "---". Each method reports its outcome through a status string compared against
 * "SUCCESS", and returns null on failure or exception.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{   
    /// <summary>
    /// Each call stores its command text, command type or parameters on the shared manager, so
    /// overlapping calls on one instance would overwrite each other's settings.
    /// </summary>
    public class clsCategory10
	{
	#region Fields

		/// <summary>
		/// Holds the connection and the command settings that SaveData and GetDataAdapter run with.
		/// </summary>
		private clsOracleDataBaseManager objODBManager;
		private clsCommonFunction objCommonFunction;
		/// <summary>
		/// The three error strings are never assigned in this class, so the InputOutput error
		/// parameters are bound with null as their input value.
		/// </summary>
		private string stringPrimaryID, stringErrorCode, stringErrorMsg, stringErrorDetails;

		#endregion Fields

        #region Constructors and Destructor
		/*Constructor*/
        public clsCategory10()
        {
			objODBManager = new clsOracleDataBaseManager();
			objCommonFunction = new clsCommonFunction();
        }

		/*Destructor*/
		 ~clsCategory10()
        {
        }

		#endregion Constructors and Destructor



		/// <summary>
		/// Saves every row of the first table that has a non-empty dml_indicator, inside one
		/// transaction. After a commit it returns the last status, which is "SUCCESS"; an earlier
		/// non-success status is returned without a commit. stringIDNo takes each row's SaveData
		/// result, and the next row overwrites it.
		/// </summary>
		public string PCL0929_Category10ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction objOraclTransaction = null;
			DataRow objDataRow;
			string stringCommandText;
			string stringIDNo = string.Empty;
			bool boolResult = true;

			try
			{
				// The connection must be open before objOraclConnection can begin the transaction
				// below.
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return stringStatus;

				objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

				// With an empty table the loop does nothing, the empty transaction is committed,
				// and the "SUCCESS" from OpenConnection is returned. Rows with indicators "I", "",
				// "U" give two builds and two saves, because the middle row is skipped.
				for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
				{
					objDataRow = objDataSet.Tables[0].Rows[i];
					if (objDataRow["dml_indicator"].ToString() != "" && boolResult == true)
					{
						// The parameters reach SaveData only through the manager's
						// OraclParameters, so this assignment must come before the SaveData call.
						objODBManager.OraclParameters = PCL0929A0_Category10R1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS")
							return stringStatus;

						stringIDNo = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS")
							return stringStatus;

					}
				}
				// Reached only after every marked row has built and saved with "SUCCESS".
				objOraclTransaction.Commit();
				return stringStatus;
			}
			catch (System.InvalidOperationException ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				return null;
			}
			catch (System.Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				// Runs on every return path, including early status failures and caught
				// exceptions, so the connection is disposed whether or not the commit ran.
				objODBManager.DisposeConnection(stringInfo);
				objOraclTransaction = null;
				objDataRow = null;
				objDataSet = null;
			}
		}

		/// <summary>
		/// Fills a 36-slot array for PCL0929A0.Category_10. Slots 4 through 18 are not set here and
		/// are left to ReferenceFieldInfo, which gets start index 4. Slots 22 through 27 are left
		/// in the same way to AuditTrialInfo, which gets start index 22. If either helper fails,
		/// the method returns null with that helper's status.
		/// </summary>
		public OracleParameter[] PCL0929A0_Category10R1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			stringCommandText = "PCL0929A0.Category_10";
			try
			{
				OracleParameter[] OraclParameters = new OracleParameter[36];

				OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.NVarchar2);
				OraclParameters[1].Value = stringInfo[1];
				OraclParameters[2] = new OracleParameter("p_id", OracleDbType.NVarchar2);
				// The id is trimmed, but the description is passed exactly as the row holds it.
				OraclParameters[2].Value = objDataRow["id"].ToString().Trim();
				OraclParameters[3] = new OracleParameter("p_description", OracleDbType.NVarchar2);
				OraclParameters[3].Value = objDataRow["description"].ToString();

				objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

				OraclParameters[19] = new OracleParameter("p_delmark", OracleDbType.NVarchar2);
				OraclParameters[19].Value = objDataRow["delmark"].ToString();
				// Every saved row is sent with the fixed gateway status "UNSEND" and the data
				// source "APPLICATION", whatever the row contains.
				OraclParameters[20] = new OracleParameter("p_gw_status", OracleDbType.NVarchar2);
				OraclParameters[20].Value = "UNSEND";
				OraclParameters[21] = new OracleParameter("g_data_source", OracleDbType.NVarchar2);
				OraclParameters[21].Value = "APPLICATION";

				objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

				OraclParameters[28] = new OracleParameter("g_module_name", OracleDbType.NVarchar2);
				OraclParameters[28].Value = "COLLOBORATION";
				OraclParameters[29] = new OracleParameter("p_update_id", OracleDbType.NVarchar2);
				OraclParameters[29].Value = "Y";
				OraclParameters[30] = new OracleParameter("p_rowid", OracleDbType.NVarchar2);
				OraclParameters[30].Value = objDataRow["rowid"].ToString();
				OraclParameters[31] = new OracleParameter("p_commit", OracleDbType.NVarchar2);
				OraclParameters[31].Value = "N";
				// The sizes of 100 and 4000 set how much error text the procedure can write back
				// into these InputOutput parameters.
				OraclParameters[32] = new OracleParameter("p_error_code", OracleDbType.NVarchar2, 100);
				OraclParameters[32].Direction = ParameterDirection.InputOutput; //p_error_code
				OraclParameters[32].Value = stringErrorCode;
				OraclParameters[33] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000);
				OraclParameters[33].Direction = ParameterDirection.InputOutput; //p_error_msg
				OraclParameters[33].Value = stringErrorMsg;
				OraclParameters[34] = new OracleParameter("p_error_details", OracleDbType.NVarchar2, 4000);
				OraclParameters[34].Direction = ParameterDirection.InputOutput; //p_error_details
				OraclParameters[34].Value = stringErrorDetails;
				// A size of 1 fits a single-character indicator such as "I" or "U".
				OraclParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.NVarchar2, 1);
				OraclParameters[35].Value = objDataRow["dml_indicator"].ToString();
				// The return-value slot is filled last, but its index is 0, so it stays first in
				// the array.
				OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.NVarchar2, 255);
				OraclParameters[0].Direction = ParameterDirection.ReturnValue;

				// Reached only when both helpers returned "SUCCESS".
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return OraclParameters;
			}
			catch (System.Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Pages through category 10 rows from intRecordFrom to intRecordTo and returns the total
		/// in intTotal. An expression containing "---" is split into condition and order by. For
		/// example, "a = 1---name desc" gives condition "a = 1" and order "name desc", and parts
		/// after the second are ignored. Empty parts keep their place, so "---name desc" passes an
		/// empty condition with the order "name desc".
		/// </summary>
		public DataSet PCL0929A1_GetCategory10ListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
		{

			OracleParameter[] OraclParameters;

			DataSet objDataSet = new DataSet();
			intTotal = 0;
			// The command name and type are set on the manager before the branch; the order-by
			// variant sets them again itself.
			objODBManager._stringCommand = "PCL0929A1.get_Category_10_lists";
			objODBManager._objCommandType = CommandType.StoredProcedure;
			string[] stringlist = null;
			try
			{
				objDataSet = new DataSet();
				// A null expression skips the split and is bound as a null condition.
				if (stringExpression != null && stringExpression.Contains("---"))
				{
					stringlist = stringExpression.Split(new string[] { "---" }, StringSplitOptions.None);
					// An expression that contains "---" always splits into at least two parts, so
					// index 1 exists. For example, "a = 1---" gives condition "a = 1" and an empty
					// order.
					objDataSet = PCL0929A1_GetCategory10Lists1R1V1(stringlist[0], stringlist[1], stringInfo, intRecordFrom, intRecordTo, out intTotal, out stringStatus, out stringOutputResult);
					return objDataSet;
				}


				OraclParameters = new OracleParameter[7];
				OraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.NVarchar2);
				OraclParameters[0].Value = stringInfo[1];
				OraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				OraclParameters[1].Value = intRecordFrom;
				OraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				OraclParameters[2].Value = intRecordTo;
				OraclParameters[3] = new OracleParameter("p_condition", OracleDbType.NVarchar2);
				OraclParameters[3].Value = stringExpression;
				OraclParameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
				OraclParameters[4].Direction = ParameterDirection.Output;
				// The 0 written here is not sent to the procedure; the count is read back from
				// this slot after the call.
				OraclParameters[4].Value = intTotal;
				OraclParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
				OraclParameters[5].Direction = ParameterDirection.Output;
				OraclParameters[6] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000);
				OraclParameters[6].Direction = ParameterDirection.InputOutput;
				OraclParameters[6].Value = stringErrorMsg;

				objDataSet = objODBManager.GetDataAdapter(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

				if (stringStatus != "SUCCESS")
					return null;

				// If the count text is not a number, TryParse leaves intTotal at 0, for example
				// when the text is empty.
				Int32.TryParse(OraclParameters[4].Value.ToString(), out intTotal);

				OraclParameters = null;
				return objDataSet;
			}
			catch (System.Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				// This clears only the local variable; the return value was already taken, so the
				// caller still receives the data set.
				objDataSet = null;
			}
		}

		/// <summary>
		/// Binds only the business entity from stringInfo[1] and stringID to get_Category_10_all,
		/// so which rows come back is decided entirely by the procedure.
		/// </summary>
		public DataSet PCL0929A1_GetCategory10LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{

			OracleParameter[] OraclParameters;

			DataSet objDataSet = new DataSet();
			objODBManager._stringCommand = "PCL0929A1.get_Category_10_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
			try
			{


				OraclParameters = new OracleParameter[8];

				OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.NVarchar2, 950);
				OraclParameters[1].Direction = ParameterDirection.Input;
				OraclParameters[1].Value = stringInfo[1];
				OraclParameters[2] = new OracleParameter("p_id", OracleDbType.NVarchar2, 950);
				OraclParameters[2].Direction = ParameterDirection.Input;
				OraclParameters[2].Value = stringID;
				// This cursor is bound as InputOutput, while the list methods bind theirs as
				// Output.
				OraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				OraclParameters[3].Direction = ParameterDirection.InputOutput;
				
				OraclParameters[4] = new OracleParameter("g_module_name", OracleDbType.NVarchar2, 950);
				OraclParameters[4].Direction = ParameterDirection.Input;
				OraclParameters[4].Value = "COLLOBORATION";
				OraclParameters[5] = new OracleParameter("p_error_code", OracleDbType.NVarchar2, 100);
				OraclParameters[5].Direction = ParameterDirection.InputOutput;
				OraclParameters[5].Value = stringErrorCode;
				OraclParameters[6] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000);
				OraclParameters[6].Direction = ParameterDirection.InputOutput;
				OraclParameters[6].Value = stringErrorMsg;
				OraclParameters[7] = new OracleParameter("p_error_details", OracleDbType.NVarchar2, 4000);
				OraclParameters[7].Direction = ParameterDirection.InputOutput;
				OraclParameters[7].Value = stringErrorDetails;

				OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.NVarchar2, 255);
				OraclParameters[0].Direction = ParameterDirection.ReturnValue;

				objDataSet = objODBManager.GetDataAdapter(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

				OraclParameters = null;
				return objDataSet;
			}
			catch (System.Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				objDataSet = null;
			}
		}

		/// <summary>
		/// Has the same shape as the seven-parameter list call, with p_order_by added at index 4.
		/// That shifts the count to index 5 and the cursor to index 6, which is why the total is
		/// parsed from slot 5.
		/// </summary>
		public DataSet PCL0929A1_GetCategory10Lists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
		{

			OracleParameter[] OraclParameters;

			DataSet objDataSet = new DataSet();
			intTotal = 0;
			objODBManager._stringCommand = "PCL0929A1.get_Category_10_lists";
			objODBManager._objCommandType = CommandType.StoredProcedure;
			try
			{


				OraclParameters = new OracleParameter[8];
				OraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.NVarchar2);
				OraclParameters[0].Value = stringInfo[1];
				OraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				OraclParameters[1].Value = intRecordFrom;
				OraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				OraclParameters[2].Value = intRecordTo;
				OraclParameters[3] = new OracleParameter("p_condition", OracleDbType.NVarchar2);
				OraclParameters[3].Value = stringExpression;
				OraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.NVarchar2);
				OraclParameters[4].Value = stringOrderby;
				OraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
				OraclParameters[5].Direction = ParameterDirection.Output;
				OraclParameters[5].Value = intTotal;
				OraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
				OraclParameters[6].Direction = ParameterDirection.Output;
				OraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000);
				OraclParameters[7].Direction = ParameterDirection.InputOutput;
				OraclParameters[7].Value = stringErrorMsg;

				objDataSet = objODBManager.GetDataAdapter(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

				// TryParse sets intTotal to 0 when the returned count cannot be parsed.
				Int32.TryParse(OraclParameters[5].Value.ToString(), out intTotal);
               

				OraclParameters = null;
				return objDataSet;
			}
			catch (System.Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				objDataSet = null;
			}
		}
    }
}
