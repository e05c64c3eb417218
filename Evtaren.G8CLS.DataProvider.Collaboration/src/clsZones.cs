/*
 * Saves and reads zone records in an Oracle database by calling stored procedures through one
 * shared clsOracleDataBaseManager. The three save methods open a connection, sort the rows by
 * their DML indicator and start one transaction. For each row (and, in the multi-unit variants,
 * for each business unit) they build a parameter array with a PCL0602A0 builder and pass it to
 * SaveData. They commit only if every row reports "SUCCESS". The two read methods set the
 * manager's command name and type, then pass a parameter array to GetDataAdapter, which fills a
 * DataSet from the returned ref cursor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

	//***************************************************************************************************************//
	//********************************************** PCL0602 stored procedures *********************************************//
	//***************************************************************************************************************//

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	/// <summary>
	/// Holds one database manager and one helper for the lifetime of the instance, so the command,
	/// parameter and connection state set on objODBManager by one call stays there until the next
	/// call replaces it.
	/// </summary>
	public class clsZones
	{
		clsOracleDataBaseManager objODBManager;
		clsCommonFunction objCommonFunction;
		/// <summary>
		/// These three fields supply the starting values of the InputOutput error parameters in
		/// every parameter array built here; the procedures can write back into those parameters,
		/// but not into these fields.
		/// </summary>
		string stringErrorCode;
		string stringErrorMsg;
		string stringErrorDetails;

		public clsZones()
		{
			objODBManager = new clsOracleDataBaseManager();		
			objCommonFunction = new clsCommonFunction();
		}

		~clsZones()
		{
		}

	//**************************************************************/
	//*************public function*****************//
	//***************************************************************/
		public string PCL0602_ZoneManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			// Saves every row of the first table in one transaction, each row through the
			// PCL0602A0.zone procedure; returns the status string, or null if an exception was
			// caught.
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRowArray = new DataRow[5];
			string stringCommandText;
			int intLoopCount;

			try
			{
				// The first status check after each step ends the method with that status, so
				// Commit below is reached only when the connection, every parameter build and
				// every SaveData call succeeded.
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return stringStatus;

				// The empty filter selects all rows, and the sort is by string, so for example
				// rows marked "D", "I" and "U" are processed in that order. Rows whose indicator
				// is empty or DBNull sort first and are skipped below.
				objDataRowArray = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

				// The transaction is taken from the manager's open connection, so OpenConnection
				// must succeed before this line.
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
				for (intLoopCount = 0; intLoopCount < objDataRowArray.Length; intLoopCount++)
				{
					objDataRow = objDataRowArray[intLoopCount];

					// DBNull.ToString() gives "", so a row with no indicator at all is left out
					// exactly like one with an empty string.
					if (objDataRow["dml_indicator"].ToString() != "")
					{
						// The parameters reach SaveData through the manager's OraclParameters
						// property, not as an argument, so they must be assigned before each
						// SaveData call and are replaced row by row.
						objODBManager.OraclParameters = PCL0602A0_zones(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;

						objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;
					}
				}
				objOracleTransaction.Commit();
				return stringStatus;
			}
			catch (Exception objException)
			{
				// The helper fills stringStatus and stringOutputResult from the exception; the
				// method itself returns null here instead of the status, so callers must read the
				// out status.
				objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
				objException = null;
				return null;
			}
		    finally
		    {
				// Runs on success, early return and exception alike, so the connection is released
				// on every path.
				objODBManager.DisposeConnection(stringInfo);
				objOracleTransaction = null;
				objDataRowArray = null;
				objDataRow = null;
				stringCommandText = null;
				intLoopCount = 0;
			}
		}

//////////////////////////////////////////////////////////////////
		public OracleParameter[] PCL0602A0_zones(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// The command text is set before the try block, so the out value is assigned even when
			// building the parameters throws.
			stringCommandText = "PCL0602A0.zone";
			try
			{
				// Slot 0 holds the return value and slots 1–35 hold the inputs in the order the
				// procedure expects. The helper calls fill the ranges that this method leaves
				// unassigned.
				OracleParameter[] objOracleParameters = new OracleParameter[36];

				// stringInfo[1] is the business entity id; the multi-unit save methods rewrite
				// this element before each call so the same row is sent with a different p_be_id.
				objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOracleParameters[1].Value = stringInfo[1];
				// Reading a column that the row's table does not have throws, which lands in the
				// catch block and yields null with the helper-set status.
				objOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOracleParameters[2].Value = objDataRow["id"].ToString();
				objOracleParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2); objOracleParameters[3].Value = objDataRow["description"].ToString();
				// Fills the reference-field parameters starting at index 4; the explicit
				// assignments resume at index 19. A non-"SUCCESS" status makes this method return
				// null, and the callers stop on that status.
				objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				objOracleParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOracleParameters[19].Value = objDataRow["delmark"].ToString();
				objOracleParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOracleParameters[20].Value = "UNSEND";
				objOracleParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOracleParameters[21].Value = "APPLICATION";
				// Fills the audit-trail parameters starting at index 22; explicit assignments
				// resume at index 28.
				objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
				
				objOracleParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOracleParameters[28].Value = "COLLOBORATION";
				objOracleParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOracleParameters[29].Value = "Y";
				objOracleParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOracleParameters[30].Value = objDataRow["rowid"].ToString();
				// "N" is passed for p_commit for every row; committing is done once by the
				// caller's transaction after all rows are saved.
				objOracleParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOracleParameters[31].Value = "N";
				// Output-capable Varchar2 parameters are given sizes of 100 and 4000 so that the
				// provider has room for the text the procedure writes back.
				objOracleParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOracleParameters[32].Direction = ParameterDirection.InputOutput; objOracleParameters[32].Value = stringErrorCode;
				objOracleParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameters[33].Direction = ParameterDirection.InputOutput; objOracleParameters[33].Value = stringErrorMsg;
				objOracleParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOracleParameters[34].Direction = ParameterDirection.InputOutput; objOracleParameters[34].Value = stringErrorDetails;
				// The row's own indicator is forwarded, so the procedure receives the same value
				// that the caller used to sort and filter the row.
				objOracleParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOracleParameters[35].Value = objDataRow["dml_indicator"].ToString();

				// Created last but stored at index 0, so the return value stays first in the array
				// regardless of construction order.
				objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOracleParameters[0].Direction = ParameterDirection.ReturnValue;
				
				// Status is set to "SUCCESS" only after every slot assignment above has completed
				// without returning early.
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objOracleParameters;
			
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
		/////////////////////////////// PCL0602 stored procedures end//////////////////////////////////////////
//////////////////////////////
		public DataSet PCL0602A1_GetZoneListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
	    {
			OracleParameter[] objOracleParameters;
			DataSet LdstrDataSet = new DataSet();
			 intTotal = 0;
			try
			{
		
				// GetDataAdapter reads the command name and type from these manager fields, so
				// they must be set before it is called; they overwrite whatever the previous call
				// left there.
				objODBManager._stringCommand = "PCL0602A1.get_zones_lists";
				objODBManager._objCommandType = CommandType.StoredProcedure;
		
				// Parameters give the business entity, a record range from intRecordFrom to
				// intRecordTo, a caller-supplied condition and order-by text, an output total
				// count, the ref cursor and an error message.
				objOracleParameters = new OracleParameter[8];
				objOracleParameters[ 0 ] = new OracleParameter("p_be_id",OracleDbType.Varchar2); objOracleParameters[ 0 ].Value = stringInfo[1];
				objOracleParameters[ 1 ] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);objOracleParameters[ 1 ].Value = intRecordFrom;
				objOracleParameters[ 2 ] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);objOracleParameters[ 2 ].Value = intRecordTo;
				objOracleParameters[ 3 ] = new OracleParameter("p_condition", OracleDbType.Varchar2);objOracleParameters[ 3 ].Value = stringExpression;
				objOracleParameters[ 4 ] = new OracleParameter("p_order_by", OracleDbType.Varchar2);objOracleParameters[ 4 ].Value = stringOrderBy;
				// The value assigned to an Output parameter is not sent; p_count is read back
				// after the call.
				objOracleParameters[ 5 ] = new OracleParameter("p_count", OracleDbType.Int32);objOracleParameters[ 5 ].Direction = ParameterDirection.Output;objOracleParameters[ 5 ].Value = intTotal;
				objOracleParameters[ 6 ] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); 	objOracleParameters[ 6 ].Direction = ParameterDirection.Output;
				objOracleParameters[ 7 ] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);objOracleParameters[ 7 ].Direction = ParameterDirection.InputOutput; objOracleParameters[ 7 ].Value = stringErrorMsg;

				// A failed fill returns null with the manager's status, and intTotal stays 0 as
				// set at the start.
				LdstrDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				// TryParse is used because the provider's output value is converted through
				// ToString; if it does not parse, intTotal becomes 0. For example, a count of 120
				// with a range of 1 to 20 gives 20 rows in the DataSet and intTotal = 120.
				int.TryParse(objOracleParameters[5].Value.ToString(), out intTotal);

				return LdstrDataSet;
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
				objOracleParameters = null;
				LdstrDataSet = null;
				objOracleParameters = null;
			}
		}

//////////////////////////
		public DataSet PCL0602A1_GetZoneLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] objOracleParameters;
			DataSet LdstrDataSet = new DataSet();

			try
			{
				// Fetches the zone rows for one id through get_zones_all.
				objODBManager._stringCommand = "PCL0602A1.get_zones_all";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				objOracleParameters = new OracleParameter[8];
				// Slot 0 is the return value, and slots 1–7 are the business entity, the id, the
				// cursor, the module name and the three error parameters.
				objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950); objOracleParameters[1].Direction = ParameterDirection.Input; objOracleParameters[1].Value = stringInfo[1];
				objOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950); objOracleParameters[2].Direction = ParameterDirection.Input; objOracleParameters[2].Value = stringID;
				objOracleParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objOracleParameters[3].Direction = ParameterDirection.InputOutput;
				objOracleParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); objOracleParameters[4].Direction = ParameterDirection.Input; objOracleParameters[4].Value = "COLLOBORATION";
				objOracleParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOracleParameters[5].Direction = ParameterDirection.InputOutput; objOracleParameters[5].Value = stringErrorCode;
				objOracleParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameters[6].Direction = ParameterDirection.InputOutput; objOracleParameters[6].Value = stringErrorMsg;
				objOracleParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOracleParameters[7].Direction = ParameterDirection.InputOutput; objOracleParameters[7].Value = stringErrorDetails;
	
				objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);objOracleParameters[0].Direction = ParameterDirection.ReturnValue;
				
				// The status is not checked before returning, so the DataSet is passed back as the
				// manager produced it and the caller must inspect stringStatus.
				LdstrDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);

				return LdstrDataSet;
			}
			catch (Exception objException)
			{
				objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
				objOracleParameters = null;
				LdstrDataSet = null;
				objOracleParameters = null;
			}
		}
		///////// Record Push  from one BU to multiple BUs
		////////////////////////////////////////////////
		public string PCL0602_ZoneManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			// Sends the same rows to each listed business unit within a single transaction, using
			// the same row filter and builder as the single-unit save.
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRowArray = new DataRow[5];
			string stringCommandText;
			int intLoopCount;
			// Keeps the caller's business entity so that the finally block can put it back into
			// the shared stringInfo array.
			string stringBuAtHand = "";
			try
			{
				//Save BU 
				stringBuAtHand = stringInfo[1];
				// OpenConnection receives stringInfo while element 1 still holds the caller's own
				// business entity; the loop changes it only afterwards.
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return stringStatus;

				objDataRowArray = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

				// All business units share this one transaction, so the commit covers every unit
				// or is not reached at all.
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
				// The outer loop runs over units and the inner loop over rows. For example, 2
				// units and 3 rows with indicators give 6 SaveData calls, all for the first unit
				// before any for the second.
				foreach (string stringBusinessUnit in stringBusinessUnits)
				{
					// Mutates the caller's array: PCL0602A0_zones reads stringInfo[1] as p_be_id,
					// and SaveData and the exception helper also receive this array with the
					// current unit in it.
					stringInfo[1] = stringBusinessUnit;
					for (intLoopCount = 0; intLoopCount < objDataRowArray.Length; intLoopCount++)
					{
						objDataRow = objDataRowArray[intLoopCount];

						if (objDataRow["dml_indicator"].ToString() != "")
						{
							objODBManager.OraclParameters = PCL0602A0_zones(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
							if (stringStatus != "SUCCESS") return stringStatus;

							objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
							if (stringStatus != "SUCCESS") return stringStatus;
						}
					}
				}
				objOracleTransaction.Commit();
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
				// Restoring stringInfo[1] here means the caller gets its original business entity
				// back on success, on an early status return and after an exception.
				objODBManager.DisposeConnection(stringInfo);
				// Resume BU 
				stringInfo[1] = stringBuAtHand;
				objOracleTransaction = null;
				objDataRowArray = null;
				objDataRow = null;
				stringCommandText = null;
				intLoopCount = 0;
			}
		}

		///////////////////////////////
		//Here Application will send data with dml_indicator to all BUs which is selected in a List
		public string PCL0602_ZoneManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRowArray = new DataRow[5];
			string stringCommandText;
			int intLoopCount;
			// Kept so that stringInfo[1] can be restored after the loop, as in the R2V1 method.
			string stringBuAtHand = "";
			try
			{
				//Save BU 
				stringBuAtHand = stringInfo[1];
				// Same connection, sorting and single-transaction flow as
				// PCL0602_ZoneManipulationR2V1, but with a different parameter builder and no
				// indicator filter.
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return stringStatus;

				// The sort still runs, but since no row is skipped below, rows with an empty
				// indicator are also saved, and they come first.
				objDataRowArray = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
				// Each selected unit receives every row; for example, 3 units and 4 rows give 12
				// SaveData calls in one transaction.
				foreach (string stringBusinessUnit in stringBusinessUnits)
				{
					stringInfo[1] = stringBusinessUnit;
					for (intLoopCount = 0; intLoopCount < objDataRowArray.Length; intLoopCount++)
					{
						objDataRow = objDataRowArray[intLoopCount];
						// No dml_indicator check here: every row is sent, and the builder below
						// forces the indicator to "I" whatever the row holds.
						objODBManager.OraclParameters = PCL0602A0_zonesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;

						objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;
					}
				}
				objOracleTransaction.Commit();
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
				objODBManager.DisposeConnection(stringInfo);
				// Resume BU 
				stringInfo[1] = stringBuAtHand;
				objOracleTransaction = null;
				objDataRowArray = null;
				objDataRow = null;
				stringCommandText = null;
				intLoopCount = 0;
			}
		}

		///////////////////
		///////////////////
		public OracleParameter[] PCL0602A0_zonesR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// Targets PSC0602A0.zone rather than PCL0602A0.zone, with the same 36-slot layout as
			// PCL0602A0_zones.
			stringCommandText = "PSC0602A0.zone";
			try
			{
				OracleParameter[] objOracleParameters = new OracleParameter[36];

				objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOracleParameters[1].Value = stringInfo[1];
				objOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOracleParameters[2].Value = objDataRow["id"].ToString();
				objOracleParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2); objOracleParameters[3].Value = objDataRow["description"].ToString();
				objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				objOracleParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOracleParameters[19].Value = objDataRow["delmark"].ToString();
				objOracleParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOracleParameters[20].Value = "UNSEND";
				objOracleParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOracleParameters[21].Value = "APPLICATION";
				// Uses AuditTrialInfo1 instead of AuditTrialInfo for the audit slots from index
				// 22; the rest of the layout matches PCL0602A0_zones.
				objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
				
				objOracleParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOracleParameters[28].Value = "COLLOBORATION";
				objOracleParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOracleParameters[29].Value = "Y";
				objOracleParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOracleParameters[30].Value = objDataRow["rowid"].ToString();
				objOracleParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOracleParameters[31].Value = "N";
				objOracleParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOracleParameters[32].Direction = ParameterDirection.InputOutput; objOracleParameters[32].Value = stringErrorCode;
				objOracleParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameters[33].Direction = ParameterDirection.InputOutput; objOracleParameters[33].Value = stringErrorMsg;
				objOracleParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOracleParameters[34].Direction = ParameterDirection.InputOutput; objOracleParameters[34].Value = stringErrorDetails;
				// The indicator is fixed at "I" rather than taken from the row, so every unit
				// receives each row with the same "I" value; the row's own indicator only affects
				// the sort order in the caller.
				objOracleParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOracleParameters[35].Value = "I";

				objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOracleParameters[0].Direction = ParameterDirection.ReturnValue;
				
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objOracleParameters;
			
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
	}
}
