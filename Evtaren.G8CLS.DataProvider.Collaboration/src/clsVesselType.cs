/*
 * Writes and reads vessel type records in an Oracle database through stored procedures, using a
 * database manager and a common-function helper that each instance owns. Each manipulation method
 * opens a connection and begins a transaction. It then walks the rows of the first table in the
 * caller's DataSet and gets an OracleParameter array for each row from a companion builder method.
 * It places that array on the manager's OraclParameters, calls SaveData, and commits after the
 * loop. The connection is disposed in finally. The variants differ in which business units, held
 * in stringInfo[1], receive each row, which procedure package they name, and whether the DML
 * indicator comes from the row or is fixed to "I". Two read methods set a command name and type on
 * the manager and fetch a DataSet through GetDataAdapter.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using System.Configuration;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	/// <summary>
	/// Summary description for clsVesselType.
	/// </summary>
	
	public class clsVesselType
	{
		#region Variable(s)

		/// <summary>
		/// Shared by every method on this instance, and it carries state from one call to the next.
		/// The command name and type set by the read methods are read by GetDataAdapter, and the
		/// OraclParameters array set before each SaveData is what that save sends.
		/// </summary>
		private clsOracleDataBaseManager objODBManager;
		/// <summary>
		/// Helper that fills the common parameter slots (ReferenceFieldInfo, AuditTrialInfo,
		/// AuditTrialInfo1) and turns caught exceptions into stringStatus and stringOutputResult
		/// through its Exception method.
		/// </summary>
		private clsCommonFunction objCommonFunction;
		/// <summary>
		/// Filled by the SaveData overload with an out argument in the CMR1V1 path and handed back
		/// to the caller as stringOutputResult[0]. Because it is a field, it keeps its last value
		/// across calls on the same instance.
		/// </summary>
		private string stringPrimaryID;
		/// <summary>
		/// Serve only as the starting values of the in-out error parameters in every builder. No
		/// method shown here assigns them, so they go in as their default null.
		/// </summary>
		private string stringErrorCode, stringErrorMsg, stringErrorDetails;

		#endregion
		
		#region Constructor(s)

		/// <summary>
		/// Each instance gets its own manager and helper. No connection is opened here; the
		/// manipulation methods open one per call through OpenConnection.
		/// </summary>
		public clsVesselType()
		{
			objODBManager = new clsOracleDataBaseManager();
			objCommonFunction = new clsCommonFunction();
		}

		~clsVesselType()
		{}

		#endregion
		
        /**************************************************************/
        // Using R1V1
        /**************************************************************/		
		#region PCL0903_VesselTypeManipulationR1V1()
		public string PCL0903_VesselTypeManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			// The transaction, current row, sorted row list, procedure name and loop index are
			// locals. The finally block clears them after every call.
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			// The five-slot array is a placeholder: Select replaces it with a new array of
			// whatever length the table yields, so this size has no effect on the loop.
			DataRow[] objDataRowCollection = new DataRow[ 5 ];
			string stringCommandText;
			int intCount;

            try
            {
                // stringInfo travels with every manager call. Slot 1 is the business unit bound to
                // p_be_id by the builders. A status other than "SUCCESS" returns before any
                // transaction exists, but finally still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

				objDataRowCollection = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
               
				// The transaction is begun on the manager's own connection and is used here only
				// for the Commit below. That Commit is reached only if every indicated row built
				// and saved with "SUCCESS".
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
				for(intCount=0; intCount<objDataRowCollection.Length; intCount++)
				{
					objDataRow = objDataRowCollection[ intCount ];
					// DBNull.ToString() returns an empty string, so rows whose indicator is null
					// or empty are both skipped and never reach the builder.
					if(objDataRow["dml_indicator"].ToString() != "")
					{
						// The builder returns its parameter array and the procedure name. The
						// array must be on OraclParameters before SaveData runs, because SaveData
						// receives only the command text and stringInfo.
						objODBManager.OraclParameters = PCL0903A0_VesselType(objDataRow, stringInfo, out stringCommandText,
							                                                      out stringStatus, out stringOutputResult);
						// On a builder failure the array is null and the status comes from the
						// helper. Returning here skips Commit for every row, including those
						// already saved in this loop.
						if (stringStatus != "SUCCESS") return stringStatus;
						objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;
					}
				}
                objOracleTransaction.Commit();

				// This is the status of the last SaveData. If no row had an indicator, it is still
				// the "SUCCESS" left by OpenConnection.
				return stringStatus;

            }
            catch (Exception ex)
            {
                // The helper sets stringStatus and stringOutputResult from the exception. The
                // method itself returns null, so callers must read the out status rather than the
                // return value on this path.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // finally runs on every exit, including the early status returns and the catch
                // path, so the connection is disposed whether or not Commit was reached.
                objODBManager.DisposeConnection(stringInfo);
				objDataRowCollection = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
		}

		//Insert, Update, Delete
		public OracleParameter[] PCL0903A0_VesselType(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			//initialize stringcommandtext with stored procedure name
			stringCommandText = "PCL0903A0.vessel_type";

			// Slot layout: 1–3 are set here, 4–18 by ReferenceFieldInfo, 19–21 here, then
			// AuditTrialInfo is called with a start index of 22. The next slot this method sets is
			// 28, then 29–35 follow, and slot 0 is the return value. Moving any slot changes the
			// order of values the procedure receives.
			try
			{
				//array of type OracleParameter
				OracleParameter[] objOraPara = new OracleParameter[36];

				// stringInfo[1] is the business unit. The multi-unit callers overwrite it before
				// each call, so this value decides which unit the row is written under.
				objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Char);
				objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Char);
				// A null "id" column becomes an empty string through DBNull.ToString(), not a null
				// parameter. The same holds for description, delmark and rowid below.
				objOraPara[2].Value = objDataRow["id"].ToString();
	
				objOraPara[3] = new OracleParameter("p_description", OracleDbType.Char);
				objOraPara[3].Value = objDataRow["description"].ToString();

				//method to transfer in, out, in out, common parameter for
				//sp to all procedure (insert, update, delete) parameter array.
				//get index 4 to 18 parameter   
				objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
				// A helper failure returns a null array, and the helper has already set
				// stringStatus. The caller checks the status before it assigns the array to the
				// manager.
				if (stringStatus != "SUCCESS") return null;

				objOraPara[19] = new OracleParameter("p_delmark", OracleDbType.Char);
				objOraPara[19].Value = objDataRow["delmark"].ToString();

                objOraPara[20] = new OracleParameter("p_gw_status", OracleDbType.Char);
				// Every row written by this builder goes in with gateway status "UNSEND" and data
				// source "APPLICATION", whatever the row holds.
				objOraPara[20].Value = "UNSEND";

                objOraPara[21] = new OracleParameter("g_data_source", OracleDbType.Char);
				objOraPara[21].Value = "APPLICATION";

				// AuditTrialInfo is the non-"1" variant. This use of AuditTrialInfo rather than
				// AuditTrialInfo1 is the only difference from the R2V1 builder.
				objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
				
                objOraPara[28] = new OracleParameter("g_module_name", OracleDbType.Char);
				objOraPara[28].Value = "COLLABORATION";

				objOraPara[29] = new OracleParameter("p_update_id", OracleDbType.Char);
				// p_update_id is set to "Y" for inserts, updates and deletes alike; the indicator
				// in slot 35 tells the procedure which operation to perform.
				objOraPara[29].Value= "Y";

				objOraPara[30] = new OracleParameter("p_rowid", OracleDbType.Char);
				objOraPara[30].Value = objDataRow["rowid"].ToString();
        
				objOraPara[31] = new OracleParameter("p_commit", OracleDbType.Char);
				// p_commit is "N" for each row. The calling method issues one Commit after the
				// whole loop, so a failure midway never reaches that Commit.
				objOraPara[31].Value = "N";

				// Sized 100 so the procedure can write an error code of up to 100 characters back
				// through the in-out direction. The two 4000-character slots below do the same for
				// the message and details.
				objOraPara[32] = new OracleParameter("p_error_code", OracleDbType.Char, 100);
                objOraPara[32].Direction = ParameterDirection.InputOutput;
				objOraPara[32].Value = stringErrorCode;
                			
                objOraPara[33] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);     
				objOraPara[33].Direction = ParameterDirection.InputOutput;
				objOraPara[33].Value = stringErrorMsg;
                
                objOraPara[34] = new OracleParameter("p_error_details", OracleDbType.Char, 4000);     
				objOraPara[34].Direction = ParameterDirection.InputOutput;
				objOraPara[34].Value = stringErrorDetails;

                objOraPara[35] = new OracleParameter("p_dml_indicator", OracleDbType.Char, 1);
				objOraPara[35].Value = objDataRow["dml_indicator"].ToString();

                //special procedure variable return value.
				objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Char, 255);
				// The return value goes in slot 0, ahead of every procedure argument in array
				// order, even though it is created last in code.
				objOraPara[0].Direction = ParameterDirection.ReturnValue;

				// Success clears stringOutputResult to null, so callers should not index it after
				// a successful build.
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objOraPara;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
			}

		}
	
        #endregion

		#region PCL0903A1_GetVesselTypeListsR1V1()
		public DataSet PCL0903A1_GetVesselTypeListsR1V1(string stringExpression, string stringOrderBy,
			string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, 
			out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] objInputParameterCollection;

			// This empty DataSet is replaced by the GetDataAdapter result; it is what gets
			// returned only if the call itself yields it.
			DataSet objDataSet = new DataSet();

			// intTotal is assigned before the try so the out parameter is set on every path,
			// including the exception path, where it stays 0.
			intTotal = 0;

			try
			{
				//Procedure name and Command name
				objODBManager._stringCommand = "PCL0903A1.get_vessel_types_lists";
				// The command name and type are stored on the shared manager rather than passed.
				// GetDataAdapter is given only the parameter array, so these two lines must come
				// first.
				objODBManager._objCommandType = CommandType.StoredProcedure;

				//Store Procedure Paramters
				objInputParameterCollection = new OracleParameter[8];

				objInputParameterCollection[0] = new OracleParameter("p_be_id", OracleDbType.Char);
				objInputParameterCollection[0].Value = stringInfo[1];
                
				// The record range is passed as two Int32 bounds for paging. For example, 1 and 50
				// ask the procedure for the first fifty records of the filtered, ordered set.
				objInputParameterCollection[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				objInputParameterCollection[1].Value = intRecordFrom; 

				objInputParameterCollection[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				objInputParameterCollection[2].Value = intRecordTo; 

				// stringExpression and stringOrderBy are passed unchanged as text; the procedure
				// applies them as the condition and the ordering.
				objInputParameterCollection[3] = new OracleParameter("p_condition", OracleDbType.Char);
				objInputParameterCollection[3].Value = stringExpression;

				objInputParameterCollection[4] = new OracleParameter("p_order_by", OracleDbType.Char);
				objInputParameterCollection[4].Value = stringOrderBy;

				// p_count is output-only. The 0 seeded here is not what the caller gets; the value
				// is read back after the call.
				objInputParameterCollection[5] = new OracleParameter("p_count", OracleDbType.Int32);
				objInputParameterCollection[5].Direction = ParameterDirection.Output;
				objInputParameterCollection[5].Value = intTotal;

				// The ref cursor output is the source of the returned rows.
				objInputParameterCollection[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); 
				objInputParameterCollection[6].Direction = ParameterDirection.Output;

				// Unlike the builders, this array has no return value slot and no error code or
				// details. It holds just eight parameters, in the order the list procedure takes
				// them.
				objInputParameterCollection[7] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);     
				objInputParameterCollection[7].Direction = ParameterDirection.InputOutput;
				objInputParameterCollection[7].Value = stringErrorMsg;

				objDataSet = objODBManager.GetDataAdapter(objInputParameterCollection,stringInfo,out stringStatus,out stringOutputResult);

				// On failure the method returns null and intTotal stays 0.
				if (stringStatus != "SUCCESS") return null;

				// The count is read from the parameter after execution. If its text is "125",
				// intTotal becomes 125; if the text is not an integer, TryParse sets intTotal to
				// 0.
				int.TryParse(objInputParameterCollection[5].Value.ToString(), out intTotal);

				return objDataSet;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo,ex,out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
				// Clearing objDataSet in finally does not affect the caller, because the return
				// value was already evaluated before finally ran.
				stringOrderBy = null;
				objInputParameterCollection = null;
				objDataSet = null;
				objInputParameterCollection = null;
			}
		}
		#endregion

		#region PCL0903A1_GetVesselTypeLastRecordR1V1()
		public DataSet PCL0903A1_GetVesselTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] objInputParameterCollection;
			
			// This empty DataSet is replaced by the GetDataAdapter result, as in the list method.
			DataSet objDataSet = new DataSet ();

			try
			{
				//Procedure name and Command name
				objODBManager._stringCommand = "PCL0903A1.get_vessel_types_all";
				objODBManager._objCommandType = CommandType.StoredProcedure; 
								
				//Store Procedure Paramters
				objInputParameterCollection = new OracleParameter[ 8 ];  
 
				// Slots 1–7 carry the arguments and slot 0 the return value, set last below.
				// Unlike the list method, every input here declares a size of 950.
				objInputParameterCollection[1] = new OracleParameter("p_be_id", OracleDbType.Char, 950);
				objInputParameterCollection[1].Direction = ParameterDirection.Input;
				objInputParameterCollection[1].Value = stringInfo[1];

				// stringID selects the vessel type; the business unit again comes from
				// stringInfo[1].
				objInputParameterCollection[2] = new OracleParameter("p_id", OracleDbType.Char, 950);
				objInputParameterCollection[2].Direction = ParameterDirection.Input;
				objInputParameterCollection[2].Value = stringID;
       
				// The cursor is declared InputOutput here, where the list method uses Output.
				objInputParameterCollection[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objInputParameterCollection[3].Direction = ParameterDirection.InputOutput;				

				objInputParameterCollection[4] = new OracleParameter("g_module_name", OracleDbType.Char, 950);
				objInputParameterCollection[4].Direction = ParameterDirection.Input;
				objInputParameterCollection[4].Value = "COLLOBORATION";				

				// The error code, message and details are seeded from the fields, as in the
				// builders.
				objInputParameterCollection[5] = new OracleParameter("p_error_code", OracleDbType.Char, 100);     
				objInputParameterCollection[5].Direction = ParameterDirection.InputOutput;
				objInputParameterCollection[5].Value = stringErrorCode;

				objInputParameterCollection[6] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);     
				objInputParameterCollection[6].Direction = ParameterDirection.InputOutput;
				objInputParameterCollection[6].Value = stringErrorMsg;

				objInputParameterCollection[7] = new OracleParameter("p_error_details", OracleDbType.Char, 4000);     
				objInputParameterCollection[7].Direction = ParameterDirection.InputOutput;
				objInputParameterCollection[7].Value = stringErrorDetails;

				// The return value sits in slot 0, ahead of the arguments, matching the builder
				// layout.
				objInputParameterCollection[0] = new OracleParameter("returnValue", OracleDbType.Char, 255);
				objInputParameterCollection[0].Direction = ParameterDirection.ReturnValue;
				
				//Execute stored procedure and return the dataset.
				objDataSet = objODBManager.GetDataAdapter(objInputParameterCollection,stringInfo,out stringStatus,out stringOutputResult);
				
				// The status from GetDataAdapter is not checked here. Whatever DataSet it returned
				// goes back with its status in the out parameter, and callers must test that
				// status.
				return objDataSet;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo,ex,out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
				// Clearing these locals has no effect on the DataSet already chosen for return.
				objInputParameterCollection = null;
				objDataSet = null;
				objInputParameterCollection = null;
			}
		}
		#endregion

        /**************************************************************/
        // Using R2V1
        /**************************************************************/		
		#region PCL0903_VesselTypeManipulationR2V1()
		public string PCL0903_VesselTypeManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, 
			string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, 
			out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRowCollection = new DataRow[ 5 ];
			string stringCommandText;
			string stringBusinessUnit;
			// The empty initial value lets the finally block below assign something even if an
			// exception happens before slot 1 is read.
			string stringBusinessUnitHolder="";
			int intCount;
			

            try
            {
				// The loops below overwrite stringInfo[1], which is the caller's own array. The
				// original unit is saved here and put back in finally, so the caller sees it
				// unchanged on every exit.
				stringBusinessUnitHolder = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

				// Rows are sorted by indicator, as in R1V1, so deletes go first for each business
				// unit.
				objDataRowCollection = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
               
				// One transaction covers both the checked-unit loop and the unchecked-unit loop,
				// so a failure anywhere prevents the single Commit at the end.
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

				// Each indicated row is saved once per checked unit. For example, 3 units and 2
				// indicated rows make 6 SaveData calls. A null stringBusinessUnits throws here and
				// ends in the catch, which returns null.
				foreach(string stringBusinessUnitCollection in stringBusinessUnits)
				{					
					stringBusinessUnit = stringBusinessUnitCollection;
					// The builder reads p_be_id from stringInfo[1], and SaveData receives the same
					// array, so this assignment selects the unit for every row in the inner loop.
					stringInfo[1] = stringBusinessUnit;

					for(intCount=0; intCount<objDataRowCollection.Length; intCount++)
					{
						objDataRow = objDataRowCollection[ intCount ];
						if(objDataRow["dml_indicator"].ToString() != "")
						{
							// The R2V1 builder differs from the R1V1 one only in calling
							// AuditTrialInfo1 for slots from 22.
							objODBManager.OraclParameters = PCL0903A0_VesselTypeR2V1(objDataRow, stringInfo, out stringCommandText,
								out stringStatus, out stringOutputResult);
							// Any failure returns at once. Rows already saved for earlier units
							// stay uncommitted, because Commit is never reached.
							if (stringStatus != "SUCCESS") return stringStatus;
							objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
							if (stringStatus != "SUCCESS") return stringStatus;
						}
					}
				}				
				
				//for each unchecked combo box items, update the delmark to 'Y'
				if(stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
				{
					// It writes delmark Y into the caller's DataRows for all but D rows only while the
					// parameters are built. Rows here are taken in table order, not in the sorted
					// order used above.
					foreach(string stringBusinessUnitUnChecked in stringBusinessUnitsUnChecked)
					{
						// Each unchecked unit receives the same rows again, now marked as deleted,
						// through the same builder.
						stringBusinessUnit = stringBusinessUnitUnChecked;
						stringInfo[1] = stringBusinessUnit;

						// The unsorted Rows collection is indexed directly, so the order here can
						// differ from the indicator order used for checked units.
						for(intCount=0; intCount<objDataSet.Tables[0].Rows.Count; intCount++)
						{
							objDataRow = objDataSet.Tables[0].Rows[intCount];
							if(objDataRow["dml_indicator"].ToString() != "")
							{
								// The original delmark is kept so it can be put back right after
								// the parameters are built. The forced "Y" reaches only the
								// parameter array.
								object objDelMark = objDataRow["delmark"];
								// Rows marked D keep their own delmark, because the delete is sent
								// as is.
								if(objDataRow["dml_indicator"].ToString() != "D")
									objDataRow["delmark"] = "Y";

								objODBManager.OraclParameters = PCL0903A0_VesselTypeR2V1(objDataRow, stringInfo, out stringCommandText,
									out stringStatus, out stringOutputResult);
								// The row is restored before the status check, so it is put back
								// even when the builder failed and the method returns next.
								if(objDataRow["dml_indicator"].ToString() != "D")
									objDataRow["delmark"] = objDelMark;
								if (stringStatus != "SUCCESS") return stringStatus;
								objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
								if (stringStatus != "SUCCESS") return stringStatus;
							}
						}
					}
				}

                // The commit runs only after every checked and unchecked unit has saved
                // successfully.
                objOracleTransaction.Commit();

				return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
				objDataRowCollection = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
				// The caller's business unit is put back, undoing the overwrites made in both
				// loops, on every exit path.
				stringInfo[1] = stringBusinessUnitHolder;
                intCount = 0;
            }
		}

		//Insert, Update, Delete
		public OracleParameter[] PCL0903A0_VesselTypeR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			//initialize stringcommandtext with stored procedure name
			stringCommandText = "PCL0903A0.vessel_type";

			// The parameter layout is the same as in the R1V1 builder: slots 1–3, then 4–18 from
			// ReferenceFieldInfo, 19–21, 22 onward from the helper, 28–35, and the return value at
			// 0.
			try
			{
				//array of type OracleParameter
				OracleParameter[] objOraPara = new OracleParameter[36];

				objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Char);
				objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Char);
				objOraPara[2].Value = objDataRow["id"].ToString();
	
				objOraPara[3] = new OracleParameter("p_description", OracleDbType.Char);
				objOraPara[3].Value = objDataRow["description"].ToString();

				//method to transfer in, out, in out, common parameter for
				//sp to all procedure (insert, update, delete) parameter array.
				//get index 4 to 18 parameter   
				objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				objOraPara[19] = new OracleParameter("p_delmark", OracleDbType.Char);
				objOraPara[19].Value = objDataRow["delmark"].ToString();

                objOraPara[20] = new OracleParameter("p_gw_status", OracleDbType.Char);
				objOraPara[20].Value = "UNSEND";

                objOraPara[21] = new OracleParameter("g_data_source", OracleDbType.Char);
				objOraPara[21].Value = "APPLICATION";

				// AuditTrialInfo1, rather than AuditTrialInfo, fills the slots from 22. This is
				// what R1V6 also relies on, since it reuses this builder.
				objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
				
                objOraPara[28] = new OracleParameter("g_module_name", OracleDbType.Char);
				objOraPara[28].Value = "COLLABORATION";

				objOraPara[29] = new OracleParameter("p_update_id", OracleDbType.Char);
				objOraPara[29].Value= "Y";

				objOraPara[30] = new OracleParameter("p_rowid", OracleDbType.Char);
				objOraPara[30].Value = objDataRow["rowid"].ToString();
        
				objOraPara[31] = new OracleParameter("p_commit", OracleDbType.Char);
				objOraPara[31].Value = "N";

				objOraPara[32] = new OracleParameter("p_error_code", OracleDbType.Char, 100);
                objOraPara[32].Direction = ParameterDirection.InputOutput;
				objOraPara[32].Value = stringErrorCode;
                			
                objOraPara[33] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);     
				objOraPara[33].Direction = ParameterDirection.InputOutput;
				objOraPara[33].Value = stringErrorMsg;
                
                objOraPara[34] = new OracleParameter("p_error_details", OracleDbType.Char, 4000);     
				objOraPara[34].Direction = ParameterDirection.InputOutput;
				objOraPara[34].Value = stringErrorDetails;

                objOraPara[35] = new OracleParameter("p_dml_indicator", OracleDbType.Char, 1);
				objOraPara[35].Value = objDataRow["dml_indicator"].ToString();

                //special procedure variable return value.
				objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Char, 255);
				objOraPara[0].Direction = ParameterDirection.ReturnValue;

				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objOraPara;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
			}
		}
	
        #endregion

        /**************************************************************/
        // Using R3V1
        /**************************************************************/		
		#region PCL0903_VesselTypeManipulationR3V1()
		public string PCL0903_VesselTypeManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRowCollection = new DataRow[ 5 ];
			string stringCommandText;
			string stringBusinessUnit;
			string stringBusinessUnitHolder="";
			int intCount;
							
			try
			{
				// The caller's unit is saved so finally can restore it after the per-unit
				// overwrites below.
				stringBusinessUnitHolder = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

				// Rows are sorted by indicator, but no indicator check follows: every current row
				// is saved for every unit, because the R3V1 builder sends "I" whatever the row
				// holds.
				objDataRowCollection = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
               
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

				foreach(string stringBusinessUnitCollection in stringBusinessUnits)				
				{
					stringBusinessUnit = stringBusinessUnitCollection;

					// This selects the unit written to p_be_id and passed to SaveData for this
					// pass.
					stringInfo[1] = stringBusinessUnit;

					for(intCount=0; intCount<objDataRowCollection.Length; intCount++)
					{
						objDataRow = objDataRowCollection[ intCount ];
						// Rows with an empty indicator are saved too. With 2 units and 4 rows,
						// this makes 8 insert calls in one transaction.
						objODBManager.OraclParameters = PCL0903A0_VesselTypeR3V1(objDataRow, stringInfo, out stringCommandText,
							out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;
						objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;
					}
				}
                // A single commit covers every unit and row.
                objOracleTransaction.Commit();

				return stringStatus;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
				objDataRowCollection = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
				// The caller's unit is put back in its array on every exit.
				stringInfo[1] = stringBusinessUnitHolder;
                intCount = 0;
            }
		}

		//Insert, Update, Delete
		public OracleParameter[] PCL0903A0_VesselTypeR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			//initialize stringcommandtext with stored procedure name
			stringCommandText = "PSC0903A0.vessel_type";

			// This builder names the PSC0903A0 package rather than PCL0903A0. Apart from that and
			// the fixed indicator, it uses the same slot layout and AuditTrialInfo1 as the R2V1
			// builder.
			try
			{
				//array of type OracleParameter
				OracleParameter[] objOraPara = new OracleParameter[36];

				objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Char);
				objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Char);
				objOraPara[2].Value = objDataRow["id"].ToString();
	
				objOraPara[3] = new OracleParameter("p_description", OracleDbType.Char);
				objOraPara[3].Value = objDataRow["description"].ToString();

				//method to transfer in, out, in out, common parameter for
				//sp to all procedure (insert, update, delete) parameter array.
				//get index 4 to 18 parameter   
				objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
				// A helper failure returns null with the helper's status, which the caller checks.
				if (stringStatus != "SUCCESS") return null;

				objOraPara[19] = new OracleParameter("p_delmark", OracleDbType.Char);
				objOraPara[19].Value = objDataRow["delmark"].ToString();

                objOraPara[20] = new OracleParameter("p_gw_status", OracleDbType.Char);
				objOraPara[20].Value = "UNSEND";

                objOraPara[21] = new OracleParameter("g_data_source", OracleDbType.Char);
				objOraPara[21].Value = "APPLICATION";

				objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
				
                objOraPara[28] = new OracleParameter("g_module_name", OracleDbType.Char);
				objOraPara[28].Value = "COLLABORATION";

				objOraPara[29] = new OracleParameter("p_update_id", OracleDbType.Char);
				objOraPara[29].Value= "Y";

				objOraPara[30] = new OracleParameter("p_rowid", OracleDbType.Char);
				objOraPara[30].Value = objDataRow["rowid"].ToString();
        
				objOraPara[31] = new OracleParameter("p_commit", OracleDbType.Char);
				objOraPara[31].Value = "N";

				objOraPara[32] = new OracleParameter("p_error_code", OracleDbType.Char, 100);
                objOraPara[32].Direction = ParameterDirection.InputOutput;
				objOraPara[32].Value = stringErrorCode;
                			
                objOraPara[33] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);     
				objOraPara[33].Direction = ParameterDirection.InputOutput;
				objOraPara[33].Value = stringErrorMsg;
                
                objOraPara[34] = new OracleParameter("p_error_details", OracleDbType.Char, 4000);     
				objOraPara[34].Direction = ParameterDirection.InputOutput;
				objOraPara[34].Value = stringErrorDetails;

                objOraPara[35] = new OracleParameter("p_dml_indicator", OracleDbType.Char, 1);
				// The indicator is fixed to "I", so each call asks for an insert regardless of the
				// row's own DML_INDICATOR.
				objOraPara[35].Value = "I";

                //special procedure variable return value.
				objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Char, 255);
				// The return value sits in slot 0, as in the other builders.
				objOraPara[0].Direction = ParameterDirection.ReturnValue;

				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objOraPara;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
			}

		}
	
        #endregion

        /**************************************************************/
        // Using R1V6
        /**************************************************************/		
		#region PCL0903_VesselTypeManipulationR1V6()
		public string PCL0903_VesselTypeManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRowCollection = new DataRow[ 5 ];
			// Holds the caller's stringInfo[1], which finally restores after each row has been
			// sent under the configured units.
			string stringBusinessUnitHolder = string.Empty;
			#region Add

			// The original ID is the configured unit id for the current pass, used both as a
			// column name and as the unit; stringBusinessID is that column's value in the current
			// row.
			string stringOrignalBusinessID = string.Empty;
			string stringBusinessID = string.Empty;
		    
			// These keep the row's indicator and delmark as read at the start of each pass, so a
			// pass that changes them can put them back.
			string strDML_Indicator = string.Empty;
			string strDEL_Mark = string.Empty;
			
			#endregion Add

			string stringCommandText;
			string stringBusinessUnit=string.Empty;
			int intCount;
			int intMaxBE;

			// The 5 is replaced at once from the "NoOfBE" setting. If that setting is missing,
			// ToString() on null throws and the catch returns null.
			short intNoOfBE = 5;
			bool isBEcontinue = true;
            try
            {
                #region Add

                // Convert.ToInt16 parses the setting; for example "3" gives three configured units
                // plus one final pass under the caller's own unit.
                intNoOfBE = System.Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());

                #endregion Add

				// Slot 1 is overwritten on each configured pass and restored on the final pass and
				// in finally.
				stringBusinessUnitHolder = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

				// One transaction spans every row and every unit pass, committed once after the
				// row loop.
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

				// Rows are taken in table order, with no sort. Each row goes through all unit
				// passes before the next row starts.
				for(intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
				{					
					#region Reset BE_ID
					// This row is changed in place during a pass and put back afterwards, so the
					// caller's DataSet ends as it was given for every row that was saved.
					objDataRow = objDataSet.Tables[0].Rows[intCount];

                    // The passes run from 1 to NoOfBE + 1. With NoOfBE = 3, passes 1–3 read
                    // settings BE_ID1 to BE_ID3, and pass 4 is the final pass.
                    for (intMaxBE = 1; intMaxBE <= intNoOfBE + 1; intMaxBE++)
					{
						#region Set BE_ID Property

                        // Only configured passes read settings. On the final pass
                        // stringOrignalBusinessID still holds the last configured id, but it is
                        // not used.
                        if (intMaxBE != intNoOfBE + 1)
						{
							#region Set BE_ID Property

							//Get BE ID on SetUP Configuration File.
                            stringOrignalBusinessID = ConfigurationManager.AppSettings["BE_ID" + intMaxBE.ToString()].ToString();
                            // The column value is an instruction for that unit. Empty skips the
                            // unit; "DELMARK" forces delmark Y; "UNDELMARK" forces delmark N; "I"
                            // turns a U row into an insert; any other value saves the row as is.
                            stringBusinessID = objDataRow[stringOrignalBusinessID].ToString();

							#endregion Set BE_ID Property

						}

						#endregion

						#region Set DML Indicator

						
							// These are read again on every pass. Clearing them after a save does
							// not affect the next pass, which takes a fresh snapshot here.
							strDML_Indicator = objDataRow["DML_INDICATOR"].ToString();
							strDEL_Mark = objDataRow["DELMARK"].ToString();

						#endregion Set DML Indicator

                        // On the final pass the row goes out under the caller's own unit.
                        // stringBusinessID is set to "NORMAL", which matches none of the
                        // instructions, so the row is saved unchanged if its indicator is set.
                        if (intMaxBE == intNoOfBE + 1)
						{
							#region Demacation of Database and Master BE 
							//------------------------------------------------
							// Demacation of BE for DataBase SQl Objects
							//------------------------------------------------
							stringInfo[1] = stringBusinessUnitHolder;
							//------------------------------------------------
							// Demacation of Master BE 
							//------------------------------------------------
							stringBusinessID = "NORMAL";
							#endregion

						}
						else
						{
							// On configured passes the unit id comes from the setting, not the
							// row. For example, if setting BE_ID2 holds a unit id, that id becomes
							// p_be_id for this pass.
							stringInfo[1] = stringOrignalBusinessID;
						}


						// An empty column value means this row is not sent for this unit at all.
						if (isBEcontinue && stringBusinessID.Length > 0)
						{

                            #region Demarked or Undemarked Table

							// If Demarked Table selected
							if (stringBusinessID == "DELMARK")
							{
								//------------------------------------------------
								// Set DELMARK "Y"
								//------------------------------------------------
								objDataRow["DELMARK"] = "Y";
							}
							// If Undemarked Table selected
							else if (stringBusinessID == "UNDELMARK")
							{
								//------------------------------------------------
								// Set DELMARK "N"
								//------------------------------------------------
								objDataRow["DELMARK"] = "N";
							}
							else
							{
								// Only U rows are converted. A D row, or a row already marked I,
								// keeps its indicator even when the column says "I".
								if(stringBusinessID == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
								{
									objDataRow["DML_INDICATOR"] = "I";
								}
							}

						#endregion

							//Check if dml_indicator is empty
							if(objDataRow["DML_INDICATOR"].ToString() != "")
							{
							
								// The R2V1 builder names PCL0903A0 and takes the indicator and
								// delmark from the row as just adjusted for this unit.
								objODBManager.OraclParameters = PCL0903A0_VesselTypeR2V1(objDataRow, stringInfo, out stringCommandText,
																				  out stringStatus, out stringOutputResult);
							
								// Any build or save failure returns without Commit. finally still
								// restores stringInfo[1] and disposes the connection.
								if (stringStatus != "SUCCESS") return stringStatus;
								objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
								if (stringStatus != "SUCCESS") return stringStatus;

								// The snapshot is put back so the next unit pass, and the caller,
								// see the row's original indicator and delmark rather than this
								// unit's changes.
								objDataRow["DML_INDICATOR"] = strDML_Indicator;
								objDataRow["DELMARK"] = strDEL_Mark;

								strDEL_Mark = "";
								strDML_Indicator = "";

														
							}  //Close for If (DML_INDICATOR <> '')
							
						}//Close for If (stringBusinessID.Length > 0)

					}// Close for intMaxBE

					#endregion

				}// Close for DataTable Rows Count    
				
                                                
                // The commit is reached only after every row has passed through every configured
                // unit and the final pass.
                objOracleTransaction.Commit();

				return stringStatus;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
				objDataRowCollection = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
				// The caller's unit is put back in its array on every exit, including failures
				// midway through a pass.
				stringInfo[1] = stringBusinessUnitHolder;
                intCount = 0;
            }
		}
	
        #endregion

        /**************************************************************/
        // Using R2V6
        /**************************************************************/		
		#region PCL0903_VesselTypeManipulationR2V6()
		public string PCL0903_VesselTypeManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRowCollection = new DataRow[ 5 ];
			string stringCommandText;
			int intCount;
			try
			{
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

				// Rows are sorted by indicator and only indicated rows are sent, as in R1V1, but
				// through the R3V1 builder.
				objDataRowCollection = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
               
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
								
					// Everything goes under the single unit already in stringInfo[1]; this method
					// has no unit loop.
					for(intCount=0; intCount<objDataRowCollection.Length; intCount++)
					{
						objDataRow = objDataRowCollection[ intCount ];
						if(objDataRow["DML_INDICATOR"].ToString() != "")
						{
							// The R3V1 builder names PSC0903A0 and forces the indicator to "I".
							// Rows marked U or D are therefore sent as inserts, and only the row's
							// non-empty indicator decides whether they are sent at all.
							objODBManager.OraclParameters = PCL0903A0_VesselTypeR3V1(objDataRow, stringInfo, out stringCommandText,
								out stringStatus, out stringOutputResult);
							if (stringStatus != "SUCCESS") return stringStatus;
							objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
							if (stringStatus != "SUCCESS") return stringStatus;
						}
					}
                objOracleTransaction.Commit();

				// This is the last save status, or "SUCCESS" from OpenConnection when no row had
				// an indicator.
				return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
				objDataRowCollection = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
		}
	
        #endregion
		
        /**************************************************************/
        // Using CMR1V1
        /**************************************************************/		
		#region PCL0903_VesselTypeManipulationCMR1V1()
		public string PCL0903_VesselTypeManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRowCollection = new DataRow[ 5 ];
			string stringCommandText;
			int intCount;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

				// Rows are sorted by indicator, as in R1V1, and sent under stringInfo[1] with the
				// CMR1V1 builder.
				objDataRowCollection = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
               
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
				for(intCount=0; intCount<objDataRowCollection.Length; intCount++)
				{
					objDataRow = objDataRowCollection[ intCount ];
					if(objDataRow["DML_INDICATOR"].ToString() != "")
					{
						objODBManager.OraclParameters = PCL0903A0_VesselTypeCMR1V1(objDataRow, stringInfo, out stringCommandText,
							                                                      out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;
						// This SaveData overload also writes the stringPrimaryID field. Each row
						// overwrites it, so after the loop it holds the value from the last row
						// saved.
						objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;
					}
				}
                objOracleTransaction.Commit();

				// The output array is replaced with three slots; only slot 0 is set, to the
				// primary ID. If no row had an indicator, that slot holds whatever the field kept
				// from an earlier call on this instance.
				stringOutputResult = new string[3];
				stringOutputResult[0] = stringPrimaryID;

				return stringStatus;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
				objDataRowCollection = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
		}

		//Insert, Update, Delete
		public OracleParameter[] PCL0903A0_VesselTypeCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			//initialize stringcommandtext with stored procedure name
			stringCommandText = "PCL0903A0.vessel_type";

			// The layout matches the other builders up to slot 27. p_sync_status is inserted at
			// 28, shifting every later slot up by one, and p_id_1 is added at 37, which is why the
			// array holds 38 slots.
			try
			{
				//array of type OracleParameter
				OracleParameter[] objOraPara = new OracleParameter[38];

				objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Char);
				objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Char);
				objOraPara[2].Value = objDataRow["id"].ToString();
	
				objOraPara[3] = new OracleParameter("p_description", OracleDbType.Char);
				objOraPara[3].Value = objDataRow["description"].ToString();

				//method to transfer in, out, in out, common parameter for
				//sp to all procedure (insert, update, delete) parameter array.
				//get index 4 to 18 parameter   
				objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				objOraPara[19] = new OracleParameter("p_delmark", OracleDbType.Char);
				objOraPara[19].Value = objDataRow["delmark"].ToString();

                objOraPara[20] = new OracleParameter("p_gw_status", OracleDbType.Char);
				objOraPara[20].Value = "UNSEND";

                objOraPara[21] = new OracleParameter("g_data_source", OracleDbType.Char);
				objOraPara[21].Value = "APPLICATION";

				objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
				
				// The row must have a "sync_status" column. If it does not, the indexer throws,
				// the catch sets the status, and null is returned.
				objOraPara[28] = new OracleParameter("p_sync_status", OracleDbType.Char);
				objOraPara[28].Value = objDataRow["sync_status"].ToString();

                objOraPara[29] = new OracleParameter("g_module_name", OracleDbType.Char);
				objOraPara[29].Value = "COLLABORATION";

				objOraPara[30] = new OracleParameter("p_update_id", OracleDbType.Char);
				objOraPara[30].Value= "Y";

				objOraPara[31] = new OracleParameter("p_rowid", OracleDbType.Char);
				objOraPara[31].Value = objDataRow["rowid"].ToString();
        
				objOraPara[32] = new OracleParameter("p_commit", OracleDbType.Char);
				objOraPara[32].Value = "N";

				objOraPara[33] = new OracleParameter("p_error_code", OracleDbType.Char, 100);
                objOraPara[33].Direction = ParameterDirection.InputOutput;
				objOraPara[33].Value = stringErrorCode;
                			
                objOraPara[34] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);     
				objOraPara[34].Direction = ParameterDirection.InputOutput;
				objOraPara[34].Value = stringErrorMsg;
                
                objOraPara[35] = new OracleParameter("p_error_details", OracleDbType.Char, 4000);     
				objOraPara[35].Direction = ParameterDirection.InputOutput;
				objOraPara[35].Value = stringErrorDetails;

                objOraPara[36] = new OracleParameter("p_dml_indicator", OracleDbType.Char, 1);
				objOraPara[36].Value = objDataRow["dml_indicator"].ToString();

				// p_id_1 is output-only, so the value seeded from the field is not sent. A size of
				// 950 allows an ID of up to 950 characters to come back.
				objOraPara[37] = new OracleParameter("p_id_1", OracleDbType.Char, 950);
				objOraPara[37].Direction = ParameterDirection.Output;
				objOraPara[37].Value = stringPrimaryID;

                //special procedure variable return value.
				objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Char, 255);
				// The return value sits in slot 0, ahead of all 37 arguments.
				objOraPara[0].Direction = ParameterDirection.ReturnValue;

				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objOraPara;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
			}

		}
	
        #endregion

        
        /**************************************************************/
        // Using CM_BUR1V1
        /**************************************************************/		
		#region PSC0903_VesselTypeManipulationCM_BUR1V1()
		public string PSC0903_VesselTypeManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRowCollection = new DataRow[ 5 ];
			string stringCommandText;
			int intCount;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

				// Rows are sorted by indicator, as in R1V1, and only rows with an indicator are
				// saved.
				objDataRowCollection = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
				// BeginTransaction has its own try so a failure here can return a specific
				// message. The helper first fills status and output, then slot 1 of the array it
				// returned is overwritten with the text below.
				try
				{
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
				}
				catch(Exception exc)
				{
					objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
					exc = null;
					stringOutputResult[1] = " DB Connection Not Configured.";
					// This path returns the helper's status rather than null, unlike the outer
					// catch. finally still disposes the connection.
					return stringStatus;
				}
				

				for(intCount=0; intCount<objDataRowCollection.Length; intCount++)
				{
					objDataRow = objDataRowCollection[ intCount ];
					if(objDataRow["DML_INDICATOR"].ToString() != "")
					{
						// The builder names PSC0903A0 and sends every indicated row with indicator
						// "I".
						objODBManager.OraclParameters = PSC0903A0_VesselTypeCM_BUR1V1(objDataRow, stringInfo, out stringCommandText,
							                                                      out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;
						objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;
					}
				}
                objOracleTransaction.Commit();

				// This is the status of the last save, or "SUCCESS" from OpenConnection when no
				// row was indicated.
				return stringStatus;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
				objDataRowCollection = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
		}

		//Insert, Update, Delete
		public OracleParameter[] PSC0903A0_VesselTypeCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			//initialize stringcommandtext with stored procedure name
			stringCommandText = "PSC0903A0.vessel_type";

			// The slot layout and content match the R3V1 builder: the PSC0903A0 package,
			// AuditTrialInfo1 from slot 22, and the indicator fixed to "I".
			try
			{
				//array of type OracleParameter
				OracleParameter[] objOraPara = new OracleParameter[36];

				objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Char);
				objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Char);
				objOraPara[2].Value = objDataRow["id"].ToString();
	
				objOraPara[3] = new OracleParameter("p_description", OracleDbType.Char);
				objOraPara[3].Value = objDataRow["description"].ToString();

				//method to transfer in, out, in out, common parameter for
				//sp to all procedure (insert, update, delete) parameter array.
				//get index 4 to 18 parameter   
				objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				objOraPara[19] = new OracleParameter("p_delmark", OracleDbType.Char);
				objOraPara[19].Value = objDataRow["delmark"].ToString();

                objOraPara[20] = new OracleParameter("p_gw_status", OracleDbType.Char);
				objOraPara[20].Value = "UNSEND";

                objOraPara[21] = new OracleParameter("g_data_source", OracleDbType.Char);
				objOraPara[21].Value = "APPLICATION";

				objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
				
                objOraPara[28] = new OracleParameter("g_module_name", OracleDbType.Char);
				objOraPara[28].Value = "COLLABORATION";

				objOraPara[29] = new OracleParameter("p_update_id", OracleDbType.Char);
				objOraPara[29].Value= "Y";

				objOraPara[30] = new OracleParameter("p_rowid", OracleDbType.Char);
				objOraPara[30].Value = objDataRow["rowid"].ToString();
        
				objOraPara[31] = new OracleParameter("p_commit", OracleDbType.Char);
				objOraPara[31].Value = "N";

				objOraPara[32] = new OracleParameter("p_error_code", OracleDbType.Char, 100);
                objOraPara[32].Direction = ParameterDirection.InputOutput;
				objOraPara[32].Value = stringErrorCode;
                			
                objOraPara[33] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);     
				objOraPara[33].Direction = ParameterDirection.InputOutput;
				objOraPara[33].Value = stringErrorMsg;
                
                objOraPara[34] = new OracleParameter("p_error_details", OracleDbType.Char, 4000);     
				objOraPara[34].Direction = ParameterDirection.InputOutput;
				objOraPara[34].Value = stringErrorDetails;

                objOraPara[35] = new OracleParameter("p_dml_indicator", OracleDbType.Char, 1);
				// The row's own indicator is ignored here; the caller's indicator check only
				// decides whether the row is sent.
				objOraPara[35].Value = "I";

                //special procedure variable return value.
				objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Char, 255);
				objOraPara[0].Direction = ParameterDirection.ReturnValue;

				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objOraPara;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
			}
		}	
        #endregion
    }
}
