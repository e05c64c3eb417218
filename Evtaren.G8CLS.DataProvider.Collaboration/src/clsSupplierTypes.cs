/*
 * Saves and reads supplier type records through Oracle stored procedures. The two manipulation
 * methods open a connection on the shared database manager and make one stored-procedure call per
 * changed DataRow, all inside a single transaction. They commit only after every row reports
 * SUCCESS, and each row's parameter array comes from the matching builder method. The two read
 * methods set the command name on the same manager and fill a DataSet from a ref cursor, one paged
 * with a total count and one filtered by id. Every method reports through its stringStatus out
 * value and returns null when an exception is caught.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.DataProvider.Collaboration;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	/// <summary>
	/// Each instance creates its own database manager and helper object, and all of its methods
	/// work through that same manager, setting its connection, command name and parameters in turn.
	/// </summary>
	public class clsSupplierTypes
	{
		#region Local Variable Declaration
		clsOracleDataBaseManager objODBManager;
		clsCommonFunction objCommonFunction;


		/// <summary>
		/// These fields seed the InputOutput error parameters of the stored procedure calls.
		/// Nothing in this class assigns them, so they go in with their default value.
		/// </summary>
		string stringErrorCode;
		string stringErrorMsg;
		string stringErrorDetails;

		#endregion

		#region Constructor & Destructor

		//Constructor
		public clsSupplierTypes()
		{
			//Creating instances of various internal objects

			objODBManager = new clsOracleDataBaseManager();
			objCommonFunction = new clsCommonFunction();
		}

		//Destructor
		~clsSupplierTypes()
		{

		}

		#endregion 


		#region Methods Declaration

		/// <summary>
		/// Applies every changed row of the first table in one transaction and returns the last
		/// status. A failing connection, builder or save returns that status at once, before Commit
		/// is reached.
		/// </summary>
		public string PCL0401_SupplierTypesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction objTransaction;

			DataRow objDataRow;
			DataRow[] objDataRowCollection=new DataRow[5];

			string commandText;

			try
			{
				// Nothing else runs unless the connection opens, since the transaction is begun on
				// the manager's connection.
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return stringStatus;

				// An empty filter selects every row, and the sort groups rows with the same
				// indicator together in ascending order. Rows whose indicator is empty sort first
				// and are skipped by the check below.
				objDataRowCollection = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
				// All rows share this one transaction, so their calls are committed together or
				// not at all.
				objTransaction=objODBManager.objOraclConnection.BeginTransaction();

				for(int count=0;count < objDataRowCollection.Length;count++)
				{
					objDataRow=objDataRowCollection[count];
					if(objDataRow["dml_indicator"].ToString()!="")
					{
						// The parameters must be set on the manager before SaveData runs, because
						// SaveData is passed only the command text.
						objODBManager.OraclParameters=PCL0401A0_supplier_types(objDataRow,stringInfo, out commandText,out stringStatus, out stringOutputResult);
						if(stringStatus != "SUCCESS")
							return stringStatus;
				
						objODBManager.SaveData(commandText,stringInfo,out stringStatus, out stringOutputResult);
						if(stringStatus != "SUCCESS")
							return stringStatus;
					}
				}
				// The last status from SaveData is returned, which is SUCCESS when the loop
				// finished. An empty table still commits and returns the status from
				// OpenConnection.
				objTransaction.Commit();
				return stringStatus;
			}
			catch(Exception exception)
			{				
				// The helper sets stringStatus and stringOutputResult from the exception, and null
				// is returned in place of a status.
				objCommonFunction.Exception(stringInfo, exception,out  stringStatus,out stringOutputResult);
				return null;
			}
			finally{
				// Runs after every return path, including the early returns on failure.
				objODBManager.DisposeConnection(stringInfo);
				objDataRowCollection=null;
				objTransaction =null;
				objDataRow=null;
				commandText = null;
			}
		}


		/// <summary>
		/// Builds the positional parameter array for the supplier_type procedure from one DataRow.
		/// Slots the method does not fill itself are left to the two helper calls.
		/// </summary>
		public OracleParameter[] PCL0401A0_supplier_types(DataRow objDataRow, string[]stringInfo,out string stringCommandText, out string stringStatus,out string[]stringOutputResult)
		{
			// Assigned before the try so the out value is set even when an exception is caught.
			stringCommandText="PCL0401A0.supplier_type";
			try
			{
				// Index 0 is reserved for the return value, set last. Indices 1–36 follow the
				// procedure's parameter order.
				OracleParameter[] objParameters=new OracleParameter[37];					
				objParameters[1]=new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objParameters[1].Value=stringInfo[1];

				objParameters[2]=new OracleParameter("p_id", OracleDbType.Varchar2);
				objParameters[2].Value=objDataRow["id"].ToString();

				objParameters[3]=new OracleParameter("p_description", OracleDbType.Varchar2);
				objParameters[3].Value=objDataRow["description"].ToString();
				
				objParameters[4]=new OracleParameter("p_remarks", OracleDbType.Varchar2);
				objParameters[4].Value=objDataRow["remarks"].ToString();
				       
				// The builder writes nothing at indices 5–19, so those slots are left to this
				// helper, which is given 5 as its starting index. A non-success status abandons
				// the row and returns null.
				objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;

				// Every row value is read with ToString, so a DBNull column is passed as an empty
				// string, not as null.
				objParameters[20]=new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objParameters[20].Value=objDataRow["delmark"].ToString();

				objParameters[21]=new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objParameters[21].Value="UNSEND";

				objParameters[22]=new OracleParameter("g_data_source", OracleDbType.Varchar2);
				objParameters[22].Value="APPLICATION";

				// Indices 23–28 are likewise left to this audit helper, which starts at 23. The
				// next slot this method fills is 29.
				objCommonFunction.AuditTrialInfo(23,objDataRow, stringInfo,objParameters, out stringStatus, out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;

				objParameters[29]=new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objParameters[29].Value="COLLABORATION";

				objParameters[30]=new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objParameters[30].Value="Y";

				objParameters[31]=new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objParameters[31].Value=objDataRow["rowid"].ToString();

				// p_commit is N, while the calling method commits its own transaction after all
				// rows.
				objParameters[32]=new OracleParameter("p_commit", OracleDbType.Varchar2);
				objParameters[32].Value="N";

				// The error parameters are InputOutput with sizes of 100 and 4000, so the
				// procedure can write error text back into them.
				objParameters[33]=new OracleParameter("p_error_code", OracleDbType.Varchar2,100);
				objParameters[33].Direction=ParameterDirection.InputOutput;
				objParameters[33].Value=stringErrorCode;

				objParameters[34]=new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000);
				objParameters[34].Direction=ParameterDirection.InputOutput;
				objParameters[34].Value=stringErrorMsg;

				objParameters[35]=new OracleParameter("p_error_details", OracleDbType.Varchar2,4000);
				objParameters[35].Direction=ParameterDirection.InputOutput;
				objParameters[35].Value=stringErrorDetails;

				// The indicator is sent with size 1, and it is also the value the caller sorted
				// and filtered on.
				objParameters[36]=new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);
				objParameters[36].Value=objDataRow["dml_indicator"].ToString();

					
				// Although created last, it sits at index 0 as the function's return value.
				objParameters[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);				
				objParameters[0].Direction=ParameterDirection.ReturnValue;

				// SUCCESS is only set here, after both helper calls have succeeded and every slot
				// is built.
				stringStatus="SUCCESS";
				stringOutputResult=null;
				return objParameters;
			}
			catch(Exception exception)
			{
				objCommonFunction.Exception(stringInfo, exception,out  stringStatus,out stringOutputResult);
				return null;
			}
			finally{
			}
		}


		/// <summary>
		/// Returns one page of supplier types matching a condition and order. intTotal receives the
		/// count reported by the procedure, and null is returned on any non-success status.
		/// </summary>
		public DataSet PCL0401A1_GetSupplierTypeListsR1V1( string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] objParameters;
			DataSet objDataSet=new DataSet();
			intTotal=0;

			try
			{
				// The command name and type are set on the shared manager before GetDataAdapter,
				// which receives only the parameter array.
				objODBManager._stringCommand = "PCL0401A1.get_supplier_types_lists";
				objODBManager._objCommandType = CommandType.StoredProcedure;
		
				objParameters=new OracleParameter[8];
				
				objParameters[0] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objParameters[0].Value = stringInfo[1];

				objParameters[1] = new OracleParameter("p_from_rec_no",OracleDbType.Int32);
				objParameters[1].Value = intRecordFrom;

				objParameters[2] = new OracleParameter("p_to_rec_no",OracleDbType.Int32);
				objParameters[2].Value = intRecordTo;

				objParameters[3] = new OracleParameter("p_condition",OracleDbType.Varchar2);
				objParameters[3].Value = stringExpression;

				objParameters[4] = new OracleParameter("p_order_by",OracleDbType.Varchar2);
				objParameters[4].Value = stringOrderBy;

				// p_count is an Output parameter. The value assigned here is only its initial 0,
				// and the real total is read back after the call.
				objParameters[5] = new OracleParameter("p_count",OracleDbType.Int32);
				objParameters[5].Direction = ParameterDirection.Output;
				objParameters[5].Value = intTotal;
		
				// The ref cursor supplies the rows that fill the DataSet.
				objParameters[6] = new OracleParameter("p_cursor",OracleDbType.RefCursor,500);
                objParameters[6].Direction = ParameterDirection.Output;
				
				objParameters[7] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objParameters[7].Direction=ParameterDirection.InputOutput;
				objParameters[7].Value=stringErrorMsg;

				objDataSet=objODBManager.GetDataAdapter(objParameters,stringInfo, out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;

				// When the count cannot be parsed, TryParse sets intTotal to 0. For example, a
				// returned count of "42" gives intTotal 42.
				int.TryParse(objParameters[5].Value.ToString(), out intTotal);
				return objDataSet; 
			}
			catch(Exception exception)
			{
				objCommonFunction.Exception(stringInfo, exception, out stringStatus,out stringOutputResult);
				return null;
			}
			finally{
				// Clearing objDataSet here does not affect the caller, because the return value
				// has already been taken before finally runs.
				stringOrderBy=null;
				objParameters=null;
				objDataSet =null;
				objParameters=null;
			}
		}


		/// <summary>
		/// Fetches supplier type rows for one id through a ref cursor. The DataSet from
		/// GetDataAdapter is returned whatever status it reports, so callers must check
		/// stringStatus.
		/// </summary>
		public DataSet PCL0401A1_GetSupplierTypeLastRecordR1V1(string stringID, string[] stringInfo,out string stringStatus,out string[] stringOutputResult)
		{
			OracleParameter[] objParameters;
			DataSet objDataSet=new DataSet();

			try
			{
				objODBManager._stringCommand = "PCL0401A1.get_supplier_types_all";
				objODBManager._objCommandType = CommandType.StoredProcedure;
		
				// The layout differs from the list method: index 0 holds the return value, and the
				// cursor is InputOutput at index 3.
				objParameters=new OracleParameter[8];
				objParameters[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2, 950);
				objParameters[1].Direction = ParameterDirection.Input;
				objParameters[1].Value = stringInfo[1];

				objParameters[2] = new OracleParameter("p_id",OracleDbType.Varchar2, 950);
				objParameters[2].Direction = ParameterDirection.Input;
				objParameters[2].Value = stringID;

				objParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objParameters[3].Direction = ParameterDirection.InputOutput;

				objParameters[4] = new OracleParameter("g_module_name",OracleDbType.Varchar2, 950);
				objParameters[4].Direction = ParameterDirection.Input;
				objParameters[4].Value = "COLLOBORATION";

                objParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[5].Direction = ParameterDirection.InputOutput;
                objParameters[5].Value = stringErrorCode;

                objParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[6].Direction = ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorMsg;

                objParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorDetails;

				objParameters[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);		
				objParameters[0].Direction=ParameterDirection.ReturnValue;


				// The status from GetDataAdapter is passed straight out without being tested here.
				objDataSet=objODBManager.GetDataAdapter(objParameters,stringInfo, out stringStatus,out stringOutputResult);

				return objDataSet; 
			}
			catch(Exception exception)
			{
				objCommonFunction.Exception(stringInfo, exception,out  stringStatus,out stringOutputResult);
				return null;
			}
			finally{
				objParameters=null;
				objDataSet =null;
				objParameters=null;
			}
		}

		/// <summary>
		/// Follows the same transaction flow as the method above, but builds each row's parameters
		/// with the extended builder that also sends the GL codes.
		/// </summary>
		public string PCL0401_SupplierTypesManipulationR1V10(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
			OracleTransaction objTransaction;

			DataRow objDataRow;
			DataRow[] objDataRowCollection=new DataRow[5];

			string commandText;

			try
			{
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return stringStatus;

				// The same ascending sort and empty-indicator skip apply here as in the first
				// manipulation method.
				objDataRowCollection = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
				objTransaction=objODBManager.objOraclConnection.BeginTransaction();

				for(int count=0;count < objDataRowCollection.Length;count++)
				{
					objDataRow=objDataRowCollection[count];
					if(objDataRow["dml_indicator"].ToString()!="")
					{
						// Uses the 39-slot builder, so any change to parameter positions must be
						// made in that method, not in the 37-slot one.
						objODBManager.OraclParameters=PCL0401A0_supplier_typesR1V10(objDataRow,stringInfo, out commandText,out stringStatus, out stringOutputResult);
						if(stringStatus != "SUCCESS")
							return stringStatus;
				
						objODBManager.SaveData(commandText,stringInfo,out stringStatus, out stringOutputResult);
						if(stringStatus != "SUCCESS")
							return stringStatus;
					}
				}
				objTransaction.Commit();
				return stringStatus;
			}
			catch(Exception exception)
			{				
				objCommonFunction.Exception(stringInfo, exception,out  stringStatus,out stringOutputResult);
				return null;
			}
			finally{
				objODBManager.DisposeConnection(stringInfo);
				objDataRowCollection=null;
				objTransaction =null;
				objDataRow=null;
				commandText = null;
			}
		}


		/// <summary>
		/// Same as the 37-slot builder, except that two GL code parameters are inserted at 29 and
		/// 30. That shifts every later parameter up by two, so p_dml_indicator ends at 38.
		/// </summary>
		public OracleParameter[] PCL0401A0_supplier_typesR1V10(DataRow objDataRow, string[]stringInfo,out string stringCommandText, out string stringStatus,out string[]stringOutputResult)
		{
			stringCommandText="PCL0401A0.supplier_type";
			try
			{
				// 39 slots: index 0 for the return value and 1–38 for the procedure's parameters
				// in order.
				OracleParameter[] objParameters=new OracleParameter[39];					
				objParameters[1]=new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objParameters[1].Value=stringInfo[1];

				objParameters[2]=new OracleParameter("p_id", OracleDbType.Varchar2);
				objParameters[2].Value=objDataRow["id"].ToString();

				objParameters[3]=new OracleParameter("p_description", OracleDbType.Varchar2);
				objParameters[3].Value=objDataRow["description"].ToString();
				
				objParameters[4]=new OracleParameter("p_remarks", OracleDbType.Varchar2);
				objParameters[4].Value=objDataRow["remarks"].ToString();
				       
				// The helpers keep the same starting indices as in the 37-slot builder, because
				// the GL codes come after both of their ranges.
				objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;

				objParameters[20]=new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objParameters[20].Value=objDataRow["delmark"].ToString();

				objParameters[21]=new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objParameters[21].Value="UNSEND";

				objParameters[22]=new OracleParameter("g_data_source", OracleDbType.Varchar2);
				objParameters[22].Value="APPLICATION";

				objCommonFunction.AuditTrialInfo(23,objDataRow, stringInfo,objParameters, out stringStatus, out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;

                // The row must contain credit_gl_code and debit_gl_code columns, or the indexer
                // throws and the catch block returns null.
                objParameters[29] = new OracleParameter("p_credit_gl_code", OracleDbType.Varchar2);
                objParameters[29].Value = objDataRow["credit_gl_code"].ToString();

                objParameters[30] = new OracleParameter("p_debit_gl_code", OracleDbType.Varchar2);
                objParameters[30].Value = objDataRow["debit_gl_code"].ToString();

				// From here on, each parameter is the one at two lower indices in the 37-slot
				// builder.
				objParameters[31]=new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objParameters[31].Value="COLLABORATION";

				objParameters[32]=new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objParameters[32].Value="Y";

				objParameters[33]=new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objParameters[33].Value=objDataRow["rowid"].ToString();

				objParameters[34]=new OracleParameter("p_commit", OracleDbType.Varchar2);
				objParameters[34].Value="N";

				objParameters[35]=new OracleParameter("p_error_code", OracleDbType.Varchar2,100);
				objParameters[35].Direction=ParameterDirection.InputOutput;
				objParameters[35].Value=stringErrorCode;

				objParameters[36]=new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000);
				objParameters[36].Direction=ParameterDirection.InputOutput;
				objParameters[36].Value=stringErrorMsg;

				objParameters[37]=new OracleParameter("p_error_details", OracleDbType.Varchar2,4000);
				objParameters[37].Direction=ParameterDirection.InputOutput;
				objParameters[37].Value=stringErrorDetails;

				// The indicator is sent with size 1.
				objParameters[38]=new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);
				objParameters[38].Value=objDataRow["dml_indicator"].ToString();

					
				// Created last but stored at index 0 as the return value.
				objParameters[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);				
				objParameters[0].Direction=ParameterDirection.ReturnValue;

				stringStatus="SUCCESS";
				stringOutputResult=null;
				return objParameters;
			}
			catch(Exception exception)
			{
				objCommonFunction.Exception(stringInfo, exception,out  stringStatus,out stringOutputResult);
				return null;
			}
			finally{
			}
        }
		#endregion
    }
}
