/*
 * Writes POS rule records to Oracle through stored procedures and reads them back, in several
 * parallel method sets that differ only in how many columns they send. Each manipulation method
 * takes the edited rows and a defaults DataSet. For a non-insert edit it first fetches the stored
 * record with PWM0116A1_GetPOSRuleLastRecordR1V1. It then merges the inputs into the defaults set,
 * opens one connection and transaction, builds a parameter array per row with its paired PWM0116A0
 * builder, hands that array to SaveData and commits once at the end. The read methods set the
 * manager's command text and type, fill a parameter array and call GetDataAdapter. All methods
 * share one clsOracleDataBaseManager and one clsCommonFunction per instance, and failures come
 * back through the status and output-result out parameters rather than as thrown exceptions.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Admin
	{
	/// <summary>
	/// Holds one database manager and one helper per instance. The manager carries per-call state
	/// (_stringCommand, _objCommandType, OraclParameters and the open connection), so each method
	/// sets that state immediately before the manager call that reads it, and two calls on the same
	/// instance would overwrite each other's settings.
	/// </summary>
	public class clsPOSRule
		{	
		/// <summary>
		/// Shared by every method here. The read methods set its command fields before
		/// GetDataAdapter. The manipulation methods open its connection, begin the transaction on
		/// objOraclConnection and assign OraclParameters before each SaveData.
		/// </summary>
		private clsOracleDataBaseManager objODBManager;	

		/// <summary>
		/// Seed values for the InputOutput parameters p_error_code, p_error_msg and
		/// p_error_details. No code in this class assigns these three fields, so they go out at
		/// their null default, and whatever the procedure writes back stays in the parameter
		/// objects rather than returning to these fields.
		/// </summary>
		private string stringErrorCode;
		private string stringErrorMsg;
		private string stringErrorDetails;
		/// <summary>
		/// Supplies the shared steps UpdatedRow, ReferenceFieldInfo, AuditTrialInfo and Exception.
		/// The last of these fills the status outputs whenever a method here catches an exception.
		/// </summary>
		private clsCommonFunction objCommonFunction;
		
		/// <summary>
		/// Creates the manager and the helper up front so that no method has to check them for
		/// null; each new instance gets its own manager object.
		/// </summary>
		public clsPOSRule()
		{		
			objODBManager = new clsOracleDataBaseManager();	
			objCommonFunction = new clsCommonFunction();			
		}	

		/// <summary>
		/// The finalizer does nothing. Connections are released by DisposeConnection in each
		/// manipulation method's finally block, not here.
		/// </summary>
		~clsPOSRule()
		{		
		}
		#region "POSRuleMaintenance -- PWM0116 - ADMIN MODULE"
		/// <summary>
		/// Saves POS rule edits in one transaction and returns the final status text, or null when
		/// an exception was caught. objDataSet must hold a table t1 whose row 0 carries
		/// DML_INDICATOR and the three key columns BETRNT_BETRN_ID, BETRNT_ID and TRANS_TYPE_ID; a
		/// missing table or an empty t1 throws and ends in the catch path. stringInfo needs at
		/// least two entries because index 1 becomes p_be_id. On success the returned value equals
		/// stringStatus: SUCCESS from the last SaveData or, when no row had an indicator, from
		/// OpenConnection.
		/// </summary>
		public string PWM0116_POSRuleManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			// Stays null when row 0 is an insert, yet it is still passed to UpdatedRow for any
			// later row marked U.
			DataSet objDataSetTmp = null;
			DataRow objDataRow; //rows
			string stringCommandText;	
			string stringSaveFlag = string.Empty;//For Save data
			bool execute = true;
			try
			{					
				// Only row 0 of t1 decides whether the stored record is fetched. Any indicator
				// other than I, such as U, triggers the lookup; the other rows are not examined at
				// this point.
				if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
				{
					// Loads the current database copy of the rule identified by row 0's three
					// keys, so UpdatedRow has a stored record to compare against. DataRow lookups
					// by name fall back to a case-insensitive match, which is why these upper-case
					// names reach the same columns the loop reads in lower case.
					objDataSetTmp = PWM0116A1_GetPOSRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                                                                        stringInfo, out stringStatus, out stringOutputResult);
					// A failed lookup returns its status at once, before any connection or
					// transaction is opened, so nothing is written.
					if (stringStatus == "SUCCESS")
					{
						// Renaming the fetched table to t1 makes Merge line it up with the t1
						// table of the defaults set instead of adding a second table. It is also
						// the table name handed to UpdatedRow below.
						objDataSetTmp.Tables[0].TableName = "t1";
						// MissingSchemaAction.Add copies in any columns or tables the defaults set
						// has and the fetched set lacks, so the reference copy ends up with every
						// column of the defaults set.
						objDataSetTmp.Merge(objDataSetDefault, false, MissingSchemaAction.Add); //Set the first 0 rows and different Dataset
						//Set to Success because variable is reused
						stringOutputResult = new string[3];
					}
					else
					{
						return stringStatus;
					}
				}
				//DataSets Merge
				objDataSetDefault.Merge(objDataSet, false);
				// Both merges above are in memory and happen before the connection opens. The
				// defaults set now holds its own rows plus the submitted rows (matched by primary
				// key where the tables have one, otherwise appended), and the loop below saves
				// this merged set, not objDataSet.
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				// If the connection cannot be opened, the method returns with nothing written; the
				// finally block still calls DisposeConnection.
				if (stringStatus != "SUCCESS")
				{
					return stringStatus;
				}
				//TransactionCond-Begin
				OracleTransaction txn = objODBManager.objOraclConnection.BeginTransaction();
				// Walks every table of the merged set, not only t1. A row in any table with a
				// non-empty dml_indicator is saved through the same procedure, so each such table
				// must also have every column the parameter builder reads.
				for (int intCountTable = 0; intCountTable < objDataSetDefault.Tables.Count; intCountTable++)
				{
					if (objDataSetDefault.Tables[intCountTable].Rows.Count > 0 && execute)
					{
						for (int intCountRow = 0; intCountRow < objDataSetDefault.Tables[intCountTable].Rows.Count; intCountRow++)
						{
							// objDataRow is passed by ref to UpdatedRow, so the row that gets
							// saved may be a different DataRow object from the one taken from the
							// table here.
							objDataRow = objDataSetDefault.Tables[intCountTable].Rows[intCountRow];
							// A DBNull indicator also becomes an empty string through ToString, so
							// such rows are skipped the same way. A table without a dml_indicator
							// column throws and ends in the catch path.
							if (objDataRow["dml_indicator"].ToString() != "") //To capture td adding-in
							{
								if (objDataRow["dml_indicator"].ToString() == "U")
								{
									//Prepare UpdateRow which only changed value else is default value
									objCommonFunction.UpdatedRow(objDataSet, objDataSetTmp, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
									// Returning here, as at each later failure check inside the
									// loop, leaves the transaction without a commit; the
									// connection is then disposed in finally.
									if (stringStatus != "SUCCESS")
									{
										return stringStatus;
									}
								}
								

								//Save DAC's details
								objODBManager.OraclParameters = PWM0116A0_POSRule(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
								// The builder's array is stored on the manager before SaveData,
								// because SaveData is not handed the array directly. A builder
								// failure yields null parameters with a non-SUCCESS status, and
								// that status is caught here before SaveData can run.
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
								// Runs the procedure named by the builder for this single row. The
								// flag it returns goes into stringSaveFlag, while success is
								// judged from stringStatus.
								stringSaveFlag = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
							}
						}//for inner loop
					}
				}//DataSet			
				// The single commit covers every row saved in the loop; rows are not committed one
				// at a time. Each row's procedure call is also sent p_commit as N.
				txn.Commit(); //CommitTransaction
				return stringStatus;
			}
			catch (InvalidOperationException ex)
			{
				// Both catch blocks act alike: the helper fills the status outputs and the method
				// returns null, so callers have to check for null as well as for the status text.
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
				// Runs on every exit, including early returns and exceptions, so DisposeConnection
				// is called even when OpenConnection was never reached. Setting the two locals to
				// null does not touch the caller's DataSets.
				objODBManager.DisposeConnection(stringInfo);
				objDataSet = null;
				objDataSetTmp = null;
			}
		}

		/// <summary>
		/// Builds the 47-entry parameter array for PWM0116A0.pos_rules from one merged row and
		/// returns it, or returns null when a helper fails or an exception is caught. Slot 0 is the
		/// return value, and slots 1 to 8 and 24 to 46 are set here from the row or from constants;
		/// two runs of slots are left to clsCommonFunction. Every row value goes through ToString,
		/// so DBNull is sent as an empty string, and a column missing from the row throws and ends
		/// in the catch path.
		/// </summary>
		public OracleParameter[] PWM0116A0_POSRule(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)  //TransType
		{		
			// Assigned before the try so the out parameter is set even when building fails.
			stringCommandText = "PWM0116A0.pos_rules";
			try
			{
				// A length of 47 gives indexes 0 to 46. Adding a parameter means growing this size
				// and shifting every later index, as the other builders in this class do.
				OracleParameter[] objOraclParameter = new OracleParameter[47];

				objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				// stringInfo needs an entry at index 1; a shorter array throws here and the method
				// returns null.
				objOraclParameter[1].Value = stringInfo[1];
				objOraclParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
				objOraclParameter[2].Value = objDataRow["betrnt_betrn_id"].ToString();
				objOraclParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
				objOraclParameter[3].Value = objDataRow["betrnt_id"].ToString();
				objOraclParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
				objOraclParameter[4].Value = objDataRow["trans_type_id"].ToString();
				objOraclParameter[5] = new OracleParameter("p_Fas_posting_flag", OracleDbType.Varchar2);
				objOraclParameter[5].Value = objDataRow["Fas_posting_flag"].ToString();
				objOraclParameter[6] = new OracleParameter("p_dept_gl_id", OracleDbType.Varchar2);
				objOraclParameter[6].Value = objDataRow["dept_gl_id"].ToString();
				objOraclParameter[7] = new OracleParameter("p_dept_gl_id_1", OracleDbType.Varchar2);
				objOraclParameter[7].Value = objDataRow["dept_gl_id_1"].ToString();
				objOraclParameter[8] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
				objOraclParameter[8].Value = objDataRow["sl_id"].ToString();
				// Starts at index 9. The next slot this method sets is 24, so indexes 9 through
				// 23, fifteen slots in all, are left to this call.
				objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				// delmark comes from the row, while p_gw_status and g_data_source just below are
				// fixed to UNSEND and APPLICATION for every row saved through this builder.
				objOraclParameter[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objOraclParameter[24].Value = objDataRow["delmark"].ToString();
				objOraclParameter[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objOraclParameter[25].Value = "UNSEND";
				objOraclParameter[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				objOraclParameter[26].Value = "APPLICATION";

				// Starts at 27, and the next slot set here is 33, leaving indexes 27 through 32,
				// six slots, to this call. It runs after the reference fields, so a failure here
				// still throws away the whole array.
				objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				// The six row columns same_shop through No_of_char fill slots 33 to 38. All are
				// sent as Varchar2 text whatever their type in the DataTable, so No_of_char goes
				// out as the string form of its value.
				objOraclParameter[33] = new OracleParameter("p_same_shop", OracleDbType.Varchar2);
				objOraclParameter[33].Value = objDataRow["same_shop"].ToString();
				objOraclParameter[34] = new OracleParameter("p_fixed_shop", OracleDbType.Varchar2);
				objOraclParameter[34].Value = objDataRow["fixed_shop"].ToString();
				objOraclParameter[35] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
				objOraclParameter[35].Value = objDataRow["bedc_id"].ToString();

				objOraclParameter[36] = new OracleParameter("p_full_barcode", OracleDbType.Varchar2);
				objOraclParameter[36].Value = objDataRow["full_barcode"].ToString();
				objOraclParameter[37] = new OracleParameter("p_partial_barcode", OracleDbType.Varchar2);
				objOraclParameter[37].Value = objDataRow["partial_barcode"].ToString();
				objOraclParameter[38] = new OracleParameter("p_No_of_char", OracleDbType.Varchar2);
				objOraclParameter[38].Value = objDataRow["No_of_char"].ToString();

            

				// Fixed values follow the row columns: g_module_name is ADMIN and p_update_id is Y
				// on every call, while p_rowid comes from the row and is an empty string when the
				// row has no rowid value.
				objOraclParameter[39] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOraclParameter[39].Value = "ADMIN";
				objOraclParameter[40] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objOraclParameter[40].Value = "Y";
				objOraclParameter[41] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objOraclParameter[41].Value = objDataRow["rowid"].ToString();
				objOraclParameter[42] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				// N is sent with every row; the commit is done once by the manipulation method
				// through its OracleTransaction.
				objOraclParameter[42].Value = "N";
				// The three error parameters are InputOutput, with sizes 100, 4000 and 4000, so
				// the procedure can write text back into them.
				objOraclParameter[43] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOraclParameter[43].Direction = ParameterDirection.InputOutput;
				objOraclParameter[43].Value = stringErrorCode;
				objOraclParameter[44] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraclParameter[44].Direction = ParameterDirection.InputOutput;
				objOraclParameter[44].Value = stringErrorMsg;
				objOraclParameter[45] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOraclParameter[45].Direction = ParameterDirection.InputOutput;
				objOraclParameter[45].Value = stringErrorDetails;
				objOraclParameter[46] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				objOraclParameter[46].Value = objDataRow["dml_indicator"].ToString();
            

				//Finalize
				objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				// Created last but placed at index 0, so the return-value parameter leads the
				// array handed to the manager.
				objOraclParameter[0].Direction = ParameterDirection.ReturnValue;		
				// Set only after the last slot is filled, overwriting the status left by
				// AuditTrialInfo.
				stringStatus = "SUCCESS";
				stringOutputResult = new string[3];
				return (objOraclParameter);
			}
			catch (Exception ex)
			{
				// Any exception, such as a missing column or a short stringInfo, is turned into
				// status outputs by the helper, and the method returns null instead of a partly
				// filled array.
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Fetches one page of POS rules through PWM0116A1.get_pos_rules_list and reports the total
		/// count in intTotal. intRecordFrom and intRecordTo bound the page and go out as Int16;
		/// stringExpression and stringOrderby pass through as text for the procedure to apply; the
		/// rows arrive through the p_cursor RefCursor. On a non-SUCCESS status or a caught
		/// exception it returns null and intTotal stays 0.
		/// </summary>
		public DataSet PWM0116A1_GetPOSRuleListsR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
		{	
			OracleParameter[] objOraclParameter;						
			DataSet objDataSet = new DataSet();
			// Set before anything else so the out value is defined on every return path, including
			// the early null returns.
			intTotal = 0;
			//Fundamental-Begin
			objODBManager._stringCommand = "PWM0116A1.get_pos_rules_list";
			// Command text and type are stored on the shared manager before the try, and
			// GetDataAdapter below reads them from there.
			objODBManager._objCommandType = CommandType.StoredProcedure;
			//Fundamental-End
			try
			{
				// Eight slots, 0 to 7. Unlike the other procedure calls in this class, this one
				// has no return-value slot.
				objOraclParameter = new OracleParameter[8];
				objOraclParameter[0] = new OracleParameter ("p_be_id", OracleDbType.Varchar2);
				objOraclParameter[0].Value = stringInfo[1];
				objOraclParameter[1] = new OracleParameter ("p_from_rec_no", OracleDbType.Int16);
				objOraclParameter[1].Value = intRecordFrom;
				objOraclParameter[2] = new OracleParameter ("p_to_rec_no", OracleDbType.Int16);
				objOraclParameter[2].Value = intRecordTo;
				objOraclParameter[3] = new OracleParameter ("p_condition", OracleDbType.Varchar2);
				objOraclParameter[3].Value = stringExpression;
				objOraclParameter[4] = new OracleParameter ("p_order_by", OracleDbType.Varchar2);
				objOraclParameter[4].Value = stringOrderby;

				// An Output parameter: the value assigned here is only intTotal's 0, and the count
				// the procedure returns is read back after the fill.
				objOraclParameter[5] = new OracleParameter ("p_count", OracleDbType.Int16);
				objOraclParameter[5].Direction = ParameterDirection.Output;
				objOraclParameter[5].Value = intTotal;
				// Carries the rows that GetDataAdapter turns into the returned DataSet.
				objOraclParameter[6] = new OracleParameter ("p_cursor", OracleDbType.RefCursor, 500);
				objOraclParameter[6].Direction = ParameterDirection.Output;
				objOraclParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraclParameter[7].Direction = ParameterDirection.InputOutput;
				objOraclParameter[7].Value = stringErrorMsg;
				objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus, out stringOutputResult);		
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}
				if (stringStatus == "SUCCESS")
				{ 
					// TryParse leaves intTotal at 0 when the returned count is not a number; an
					// output of 125 gives intTotal 125.
					int.TryParse(objOraclParameter[5].Value.ToString(), out intTotal);//intRecordTotal  intTotal
				}
				
				return objDataSet;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{   //Memory-Begin
				// Clearing the local in finally does not change the result, because the return
				// statement has already taken the DataSet reference before finally runs.
				objDataSet = null;
				objOraclParameter = null;	//Memory-End
			}
		}
		
		/// <summary>
		/// Reads the stored record for one rule key through PWM0116A1.get_pos_rules_all, with the
		/// module set to ADMIN. It returns that record as a DataSet, or null on a non-SUCCESS
		/// status or a caught exception. Every manipulation method in this class uses this single
		/// lookup, and the caller renames the first table to t1 before merging.
		/// </summary>
		public DataSet PWM0116A1_GetPOSRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{	
			OracleParameter[] objOraclParameter;
			DataSet objDataSet = new DataSet();	
			//Fundamental-Begin
			objODBManager._stringCommand = "PWM0116A1.get_pos_rules_all";
			// As with the list call, the command is stored on the shared manager before the try
			// and read by GetDataAdapter.
			objODBManager._objCommandType = CommandType.StoredProcedure;
			//Fundamental-End
			try
			{
				// Ten slots: the return value at 0, the entity and key values at 1 to 4, the
				// cursor at 5, the module name at 6 and the three InputOutput error parameters at
				// 7 to 9.
				objOraclParameter = new OracleParameter[10];
				objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOraclParameter[1].Value = stringInfo[1];
				objOraclParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
				objOraclParameter[2].Value = stringID;
				objOraclParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
				objOraclParameter[3].Value = stringBetrnt_id;
				objOraclParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
				objOraclParameter[4].Value = stringTrans_type_Id;
				objOraclParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
				objOraclParameter[5].Direction = ParameterDirection.Output;
				objOraclParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOraclParameter[6].Value = "ADMIN";
				objOraclParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOraclParameter[7].Direction = ParameterDirection.InputOutput;
				objOraclParameter[7].Value = stringErrorCode;
				objOraclParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraclParameter[8].Direction = ParameterDirection.InputOutput;
				objOraclParameter[8].Value = stringErrorMsg;
				objOraclParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOraclParameter[9].Direction = ParameterDirection.InputOutput;
				objOraclParameter[9].Value = stringErrorDetails;
				// Added last but at index 0, the same layout the PWM0116A0 builders use.
				objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOraclParameter[0].Direction = ParameterDirection.ReturnValue;

				objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus, out stringOutputResult);	
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}
				objOraclParameter = null; //Memory-End
				return objDataSet;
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
		#region "POSRuleMaintenance POS version 21 -- PWM0116 - ADMIN MODULE"
		/// <summary>
		/// Same flow as PWM0116_POSRuleManipulationR1V1, but each saved row is built by
		/// PWM0116A0_POSRuleR1V21, which also sends postal_service_product, so every row with an
		/// indicator must carry that column. The stored record is still read with the R1V1 lookup.
		/// It returns the final status text on success, the failing status on an early return, or
		/// null after a caught exception.
		/// </summary>
		public string PWM0116_POSRuleManipulationR1V21(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSetTmp = null;
			DataRow objDataRow; //rows
			string stringCommandText;	
			string stringSaveFlag = string.Empty;//For Save data
			bool execute = true;
			try
			{					
				// Row 0 of t1 alone decides the lookup. An insert at row 0 leaves objDataSetTmp
				// null for any later U rows.
				if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
				{
					// The lookup key is the same three columns used by every manipulation method
					// here.
					objDataSetTmp = PWM0116A1_GetPOSRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                                                                        stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus == "SUCCESS")
					{
						// Renamed so that the reference set and the defaults set share the t1
						// name, both for the merge and for UpdatedRow.
						objDataSetTmp.Tables[0].TableName = "t1";
						objDataSetTmp.Merge(objDataSetDefault, false, MissingSchemaAction.Add); //Set the first 0 rows and different Dataset
						//Set to Success because variable is reused
						stringOutputResult = new string[3];
					}
					else
					{
						return stringStatus;
					}
				}
				//DataSets Merge
				objDataSetDefault.Merge(objDataSet, false);
				// Both merges are done before the connection opens, so an exception thrown by them
				// is caught with no transaction started; the finally call to DisposeConnection
				// still runs.
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return stringStatus;
				}
				//TransactionCond-Begin
				OracleTransaction txn = objODBManager.objOraclConnection.BeginTransaction();
				// Every table in the merged set is scanned, and rows with an empty indicator are
				// left unsaved.
				for (int intCountTable = 0; intCountTable < objDataSetDefault.Tables.Count; intCountTable++)
				{
					if (objDataSetDefault.Tables[intCountTable].Rows.Count > 0 && execute)
					{
						for (int intCountRow = 0; intCountRow < objDataSetDefault.Tables[intCountTable].Rows.Count; intCountRow++)
						{
							objDataRow = objDataSetDefault.Tables[intCountTable].Rows[intCountRow];
							if (objDataRow["dml_indicator"].ToString() != "") //To capture td adding-in
							{
								if (objDataRow["dml_indicator"].ToString() == "U")
								{
									//Prepare UpdateRow which only changed value else is default value
									objCommonFunction.UpdatedRow(objDataSet, objDataSetTmp, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
									// A failure in UpdatedRow stops the loop, leaving the rows
									// saved so far uncommitted.
									if (stringStatus != "SUCCESS")
									{
										return stringStatus;
									}
								}
								

								//Save DAC's details
								objODBManager.OraclParameters = PWM0116A0_POSRuleR1V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
								// One procedure call per qualifying row, using the parameters
								// stored on the manager just above.
								stringSaveFlag = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
							}
						}//for inner loop
					}
				}//DataSet			
				// Reached only when every qualifying row was saved with SUCCESS.
				txn.Commit(); //CommitTransaction
				return stringStatus;
			}
			catch (InvalidOperationException ex)
			{
				// As in R1V1, both catch blocks report through the helper and return null.
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
				// Called on every exit path, including the early returns inside the loop.
				objODBManager.DisposeConnection(stringInfo);
				objDataSet = null;
				objDataSetTmp = null;
			}
		}

		/// <summary>
		/// Builds the same parameters as PWM0116A0_POSRule plus p_postal_service_product at index
		/// 39. The array grows from 47 to 48, and everything from g_module_name onward moves up
		/// one: g_module_name goes from 39 to 40 and p_dml_indicator from 46 to 47. It targets the
		/// same procedure, PWM0116A0.pos_rules, and returns null on a helper failure or a caught
		/// exception.
		/// </summary>
		public OracleParameter[] PWM0116A0_POSRuleR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)  //TransType
		{		
			stringCommandText = "PWM0116A0.pos_rules";
			try
			{
				// 48 slots, indexes 0 to 47.
				OracleParameter[] objOraclParameter = new OracleParameter[48];

				objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOraclParameter[1].Value = stringInfo[1];
				objOraclParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
				objOraclParameter[2].Value = objDataRow["betrnt_betrn_id"].ToString();
				objOraclParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
				objOraclParameter[3].Value = objDataRow["betrnt_id"].ToString();
				objOraclParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
				objOraclParameter[4].Value = objDataRow["trans_type_id"].ToString();
				objOraclParameter[5] = new OracleParameter("p_Fas_posting_flag", OracleDbType.Varchar2);
				objOraclParameter[5].Value = objDataRow["Fas_posting_flag"].ToString();
				objOraclParameter[6] = new OracleParameter("p_dept_gl_id", OracleDbType.Varchar2);
				objOraclParameter[6].Value = objDataRow["dept_gl_id"].ToString();
				objOraclParameter[7] = new OracleParameter("p_dept_gl_id_1", OracleDbType.Varchar2);
				objOraclParameter[7].Value = objDataRow["dept_gl_id_1"].ToString();
				objOraclParameter[8] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
				objOraclParameter[8].Value = objDataRow["sl_id"].ToString();
				// The same fifteen-slot gap, 9 to 23, is left to the reference-field helper.
				objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				objOraclParameter[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objOraclParameter[24].Value = objDataRow["delmark"].ToString();
				objOraclParameter[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objOraclParameter[25].Value = "UNSEND";
				objOraclParameter[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				objOraclParameter[26].Value = "APPLICATION";

				// The same six-slot gap, 27 to 32, is left to the audit helper.
				objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				objOraclParameter[33] = new OracleParameter("p_same_shop", OracleDbType.Varchar2);
				objOraclParameter[33].Value = objDataRow["same_shop"].ToString();
				objOraclParameter[34] = new OracleParameter("p_fixed_shop", OracleDbType.Varchar2);
				objOraclParameter[34].Value = objDataRow["fixed_shop"].ToString();
				objOraclParameter[35] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
				objOraclParameter[35].Value = objDataRow["bedc_id"].ToString();

				objOraclParameter[36] = new OracleParameter("p_full_barcode", OracleDbType.Varchar2);
				objOraclParameter[36].Value = objDataRow["full_barcode"].ToString();
				objOraclParameter[37] = new OracleParameter("p_partial_barcode", OracleDbType.Varchar2);
				objOraclParameter[37].Value = objDataRow["partial_barcode"].ToString();
				objOraclParameter[38] = new OracleParameter("p_No_of_char", OracleDbType.Varchar2);
				objOraclParameter[38].Value = objDataRow["No_of_char"].ToString();

				// The one column this builder adds; a row without postal_service_product throws,
				// and the builder returns null through the catch.
				objOraclParameter[39] = new OracleParameter("p_postal_service_product", OracleDbType.Varchar2);
				objOraclParameter[39].Value = objDataRow["postal_service_product"].ToString();

				objOraclParameter[40] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOraclParameter[40].Value = "ADMIN";
				objOraclParameter[41] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objOraclParameter[41].Value = "Y";
				objOraclParameter[42] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objOraclParameter[42].Value = objDataRow["rowid"].ToString();
				objOraclParameter[43] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				objOraclParameter[43].Value = "N";
				objOraclParameter[44] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOraclParameter[44].Direction = ParameterDirection.InputOutput;
				objOraclParameter[44].Value = stringErrorCode;
				objOraclParameter[45] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraclParameter[45].Direction = ParameterDirection.InputOutput;
				objOraclParameter[45].Value = stringErrorMsg;
				objOraclParameter[46] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOraclParameter[46].Direction = ParameterDirection.InputOutput;
				objOraclParameter[46].Value = stringErrorDetails;
				// The indicator now sits at the last index, 47.
				objOraclParameter[47] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				objOraclParameter[47].Value = objDataRow["dml_indicator"].ToString();
            

				//Finalize
				objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOraclParameter[0].Direction = ParameterDirection.ReturnValue;		
				stringStatus = "SUCCESS";
				stringOutputResult = new string[3];
				return (objOraclParameter);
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
		#region "POSRuleMaintenance POS version 21 -- PWM0117 - ADMIN MODULE"
		/// <summary>
		/// Same transaction flow, differing only in its builder, PWM0116A0_POSRuleR2V21, which adds
		/// price book settings on top of the postal product column. Rows must therefore also carry
		/// price_book_id and pick_price_from.
		/// </summary>
		public string PWM0116_POSRuleManipulationR2V21(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSetTmp = null;
			DataRow objDataRow; //rows
			string stringCommandText;	
			string stringSaveFlag = string.Empty;//For Save data
			bool execute = true;
			try
			{					
				// As in the other manipulation methods, only row 0 of t1 is checked to decide
				// whether to fetch the stored record.
				if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
				{
					objDataSetTmp = PWM0116A1_GetPOSRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                                                                        stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus == "SUCCESS")
					{
						// The rename is needed so the fetched table merges with the defaults set's
						// t1.
						objDataSetTmp.Tables[0].TableName = "t1";
						objDataSetTmp.Merge(objDataSetDefault, false, MissingSchemaAction.Add); //Set the first 0 rows and different Dataset
						//Set to Success because variable is reused
						stringOutputResult = new string[3];
					}
					else
					{
						return stringStatus;
					}
				}
				//DataSets Merge
				objDataSetDefault.Merge(objDataSet, false);
				// The connection opens after the merges; a failure here returns before any
				// transaction starts.
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return stringStatus;
				}
				//TransactionCond-Begin
				OracleTransaction txn = objODBManager.objOraclConnection.BeginTransaction();
				for (int intCountTable = 0; intCountTable < objDataSetDefault.Tables.Count; intCountTable++)
				{
					if (objDataSetDefault.Tables[intCountTable].Rows.Count > 0 && execute)
					{
						for (int intCountRow = 0; intCountRow < objDataSetDefault.Tables[intCountTable].Rows.Count; intCountRow++)
						{
							objDataRow = objDataSetDefault.Tables[intCountTable].Rows[intCountRow];
							// Rows whose indicator is empty or DBNull are skipped.
							if (objDataRow["dml_indicator"].ToString() != "") //To capture td adding-in
							{
								// Only U rows are completed from the fetched record before saving.
								if (objDataRow["dml_indicator"].ToString() == "U")
								{
									//Prepare UpdateRow which only changed value else is default value
									objCommonFunction.UpdatedRow(objDataSet, objDataSetTmp, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
									if (stringStatus != "SUCCESS")
									{
										return stringStatus;
									}
								}
								

								//Save DAC's details
								objODBManager.OraclParameters = PWM0116A0_POSRuleR2V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
								// Sends this row to the procedure with the R2V21 parameter array
								// set just above.
								stringSaveFlag = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
							}
						}//for inner loop
					}
				}//DataSet			
				// One commit for all rows saved in this call.
				txn.Commit(); //CommitTransaction
				return stringStatus;
			}
			catch (InvalidOperationException ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
				// Runs on every exit, including the early returns inside the loop.
				objODBManager.DisposeConnection(stringInfo);
				objDataSet = null;
				objDataSetTmp = null;
			}
		}

		/// <summary>
		/// Adds p_price_book_id and p_pick_price_from at 40 and 41, after the postal product at 39,
		/// so the array holds 50 entries, indexes 0 to 49. Compared with R1V21, the two new slots
		/// move g_module_name from 40 to 42 and p_dml_indicator from 47 to 49.
		/// </summary>
		public OracleParameter[] PWM0116A0_POSRuleR2V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)  //TransType
		{		
			stringCommandText = "PWM0116A0.pos_rules";
			try
			{
				OracleParameter[] objOraclParameter = new OracleParameter[50];

				objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOraclParameter[1].Value = stringInfo[1];
				objOraclParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
				objOraclParameter[2].Value = objDataRow["betrnt_betrn_id"].ToString();
				objOraclParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
				objOraclParameter[3].Value = objDataRow["betrnt_id"].ToString();
				objOraclParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
				objOraclParameter[4].Value = objDataRow["trans_type_id"].ToString();
				objOraclParameter[5] = new OracleParameter("p_Fas_posting_flag", OracleDbType.Varchar2);
				objOraclParameter[5].Value = objDataRow["Fas_posting_flag"].ToString();
				objOraclParameter[6] = new OracleParameter("p_dept_gl_id", OracleDbType.Varchar2);
				objOraclParameter[6].Value = objDataRow["dept_gl_id"].ToString();
				objOraclParameter[7] = new OracleParameter("p_dept_gl_id_1", OracleDbType.Varchar2);
				objOraclParameter[7].Value = objDataRow["dept_gl_id_1"].ToString();
				objOraclParameter[8] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
				objOraclParameter[8].Value = objDataRow["sl_id"].ToString();
				// The reference-field gap is unchanged at 9 to 23.
				objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				objOraclParameter[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objOraclParameter[24].Value = objDataRow["delmark"].ToString();
				objOraclParameter[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objOraclParameter[25].Value = "UNSEND";
				objOraclParameter[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				objOraclParameter[26].Value = "APPLICATION";

				objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				objOraclParameter[33] = new OracleParameter("p_same_shop", OracleDbType.Varchar2);
				objOraclParameter[33].Value = objDataRow["same_shop"].ToString();
				objOraclParameter[34] = new OracleParameter("p_fixed_shop", OracleDbType.Varchar2);
				objOraclParameter[34].Value = objDataRow["fixed_shop"].ToString();
				objOraclParameter[35] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
				objOraclParameter[35].Value = objDataRow["bedc_id"].ToString();

				objOraclParameter[36] = new OracleParameter("p_full_barcode", OracleDbType.Varchar2);
				objOraclParameter[36].Value = objDataRow["full_barcode"].ToString();
				objOraclParameter[37] = new OracleParameter("p_partial_barcode", OracleDbType.Varchar2);
				objOraclParameter[37].Value = objDataRow["partial_barcode"].ToString();
				objOraclParameter[38] = new OracleParameter("p_No_of_char", OracleDbType.Varchar2);
				objOraclParameter[38].Value = objDataRow["No_of_char"].ToString();

				objOraclParameter[39] = new OracleParameter("p_postal_service_product", OracleDbType.Varchar2);
				objOraclParameter[39].Value = objDataRow["postal_service_product"].ToString();

				//Pricing from Price book property
				objOraclParameter[40] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
				// Both price book columns are read from the row as text, so an empty or DBNull
				// value is sent as an empty string.
				objOraclParameter[40].Value = objDataRow["price_book_id"].ToString();
				objOraclParameter[41] = new OracleParameter("p_pick_price_from", OracleDbType.Varchar2);
				objOraclParameter[41].Value = objDataRow["pick_price_from"].ToString();

				objOraclParameter[42] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOraclParameter[42].Value = "ADMIN";
				objOraclParameter[43] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objOraclParameter[43].Value = "Y";
				objOraclParameter[44] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objOraclParameter[44].Value = objDataRow["rowid"].ToString();
				objOraclParameter[45] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				objOraclParameter[45].Value = "N";
				objOraclParameter[46] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOraclParameter[46].Direction = ParameterDirection.InputOutput;
				objOraclParameter[46].Value = stringErrorCode;
				objOraclParameter[47] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraclParameter[47].Direction = ParameterDirection.InputOutput;
				objOraclParameter[47].Value = stringErrorMsg;
				objOraclParameter[48] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOraclParameter[48].Direction = ParameterDirection.InputOutput;
				objOraclParameter[48].Value = stringErrorDetails;
				// Last slot, 49.
				objOraclParameter[49] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				objOraclParameter[49].Value = objDataRow["dml_indicator"].ToString();
            

				//Finalize
				objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOraclParameter[0].Direction = ParameterDirection.ReturnValue;		
				stringStatus = "SUCCESS";
				stringOutputResult = new string[3];
				return (objOraclParameter);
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
		#region "POSRuleMaintenance POS version 21 -- PWM0118 - ADMIN MODULE"
		/// <summary>
		/// Same flow with PWM0116A0_POSRuleR3V21, whose rows must also carry the six item and
		/// receipt discount columns.
		/// </summary>
		public string PWM0116_POSRuleManipulationR3V21(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSetTmp = null;
			DataRow objDataRow; //rows
			string stringCommandText;	
			string stringSaveFlag = string.Empty;//For Save data
			bool execute = true;
			try
			{					
				// Row 0's indicator alone decides whether the stored record is loaded.
				if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
				{
					objDataSetTmp = PWM0116A1_GetPOSRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                                                                        stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus == "SUCCESS")
					{
						objDataSetTmp.Tables[0].TableName = "t1";
						// Columns of the defaults set are added to the fetched copy wherever it
						// lacks them.
						objDataSetTmp.Merge(objDataSetDefault, false, MissingSchemaAction.Add); //Set the first 0 rows and different Dataset
						//Set to Success because variable is reused
						stringOutputResult = new string[3];
					}
					else
					{
						return stringStatus;
					}
				}
				//DataSets Merge
				objDataSetDefault.Merge(objDataSet, false);
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return stringStatus;
				}
				//TransactionCond-Begin
				OracleTransaction txn = objODBManager.objOraclConnection.BeginTransaction();
				// The loop covers every table of the merged set.
				for (int intCountTable = 0; intCountTable < objDataSetDefault.Tables.Count; intCountTable++)
				{
					if (objDataSetDefault.Tables[intCountTable].Rows.Count > 0 && execute)
					{
						for (int intCountRow = 0; intCountRow < objDataSetDefault.Tables[intCountTable].Rows.Count; intCountRow++)
						{
							objDataRow = objDataSetDefault.Tables[intCountTable].Rows[intCountRow];
							if (objDataRow["dml_indicator"].ToString() != "") //To capture td adding-in
							{
								if (objDataRow["dml_indicator"].ToString() == "U")
								{
									//Prepare UpdateRow which only changed value else is default value
									objCommonFunction.UpdatedRow(objDataSet, objDataSetTmp, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
									if (stringStatus != "SUCCESS")
									{
										return stringStatus;
									}
								}
								

								//Save DAC's details
								objODBManager.OraclParameters = PWM0116A0_POSRuleR3V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
								// Saves the current row with the R3V21 parameters.
								stringSaveFlag = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
							}
						}//for inner loop
					}
				}//DataSet			
				// Commits all saved rows at once.
				txn.Commit(); //CommitTransaction
				return stringStatus;
			}
			catch (InvalidOperationException ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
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
				objDataSet = null;
				objDataSetTmp = null;
			}
		}

		/// <summary>
		/// Extends R2V21 with three item discount parameters at 42 to 44 and three receipt discount
		/// parameters at 45 to 47, so the fixed values and error parameters move to 48 onward. The
		/// array holds 56 entries, 0 to 55: R2V21's 50 plus six new slots, with p_dml_indicator
		/// moving from 49 to 55.
		/// </summary>
		public OracleParameter[] PWM0116A0_POSRuleR3V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)  //TransType
		{		
			stringCommandText = "PWM0116A0.pos_rules";
			try
			{
				OracleParameter[] objOraclParameter = new OracleParameter[56];

				objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOraclParameter[1].Value = stringInfo[1];
				objOraclParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
				objOraclParameter[2].Value = objDataRow["betrnt_betrn_id"].ToString();
				objOraclParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
				objOraclParameter[3].Value = objDataRow["betrnt_id"].ToString();
				objOraclParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
				objOraclParameter[4].Value = objDataRow["trans_type_id"].ToString();
				objOraclParameter[5] = new OracleParameter("p_Fas_posting_flag", OracleDbType.Varchar2);
				objOraclParameter[5].Value = objDataRow["Fas_posting_flag"].ToString();
				objOraclParameter[6] = new OracleParameter("p_dept_gl_id", OracleDbType.Varchar2);
				objOraclParameter[6].Value = objDataRow["dept_gl_id"].ToString();
				objOraclParameter[7] = new OracleParameter("p_dept_gl_id_1", OracleDbType.Varchar2);
				objOraclParameter[7].Value = objDataRow["dept_gl_id_1"].ToString();
				objOraclParameter[8] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
				objOraclParameter[8].Value = objDataRow["sl_id"].ToString();
				objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				objOraclParameter[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objOraclParameter[24].Value = objDataRow["delmark"].ToString();
				objOraclParameter[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objOraclParameter[25].Value = "UNSEND";
				objOraclParameter[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				objOraclParameter[26].Value = "APPLICATION";

				objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				objOraclParameter[33] = new OracleParameter("p_same_shop", OracleDbType.Varchar2);
				objOraclParameter[33].Value = objDataRow["same_shop"].ToString();
				objOraclParameter[34] = new OracleParameter("p_fixed_shop", OracleDbType.Varchar2);
				objOraclParameter[34].Value = objDataRow["fixed_shop"].ToString();
				objOraclParameter[35] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
				objOraclParameter[35].Value = objDataRow["bedc_id"].ToString();

				objOraclParameter[36] = new OracleParameter("p_full_barcode", OracleDbType.Varchar2);
				objOraclParameter[36].Value = objDataRow["full_barcode"].ToString();
				objOraclParameter[37] = new OracleParameter("p_partial_barcode", OracleDbType.Varchar2);
				objOraclParameter[37].Value = objDataRow["partial_barcode"].ToString();
				objOraclParameter[38] = new OracleParameter("p_No_of_char", OracleDbType.Varchar2);
				objOraclParameter[38].Value = objDataRow["No_of_char"].ToString();

				objOraclParameter[39] = new OracleParameter("p_postal_service_product", OracleDbType.Varchar2);
				objOraclParameter[39].Value = objDataRow["postal_service_product"].ToString();

				//Pricing from Price book property
				objOraclParameter[40] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
				objOraclParameter[40].Value = objDataRow["price_book_id"].ToString();
				objOraclParameter[41] = new OracleParameter("p_pick_price_from", OracleDbType.Varchar2);
				objOraclParameter[41].Value = objDataRow["pick_price_from"].ToString();

				// Item discount settings, each sent as text from the row column of the same name.
				objOraclParameter[42] = new OracleParameter("p_item_disc_by_percentage", OracleDbType.Varchar2);
				objOraclParameter[42].Value = objDataRow["item_disc_by_percentage"].ToString();
				objOraclParameter[43] = new OracleParameter("p_item_disc_by_amt", OracleDbType.Varchar2);
				objOraclParameter[43].Value = objDataRow["item_disc_by_amt"].ToString();
				objOraclParameter[44] = new OracleParameter("p_item_disc_by_na", OracleDbType.Varchar2);
				objOraclParameter[44].Value = objDataRow["item_disc_by_na"].ToString();

				// Receipt discount settings follow, in the same percentage, amount and na order as
				// the item ones.
				objOraclParameter[45] = new OracleParameter("p_receipt_disc_by_percentage", OracleDbType.Varchar2);
				objOraclParameter[45].Value = objDataRow["receipt_disc_by_percentage"].ToString();
				objOraclParameter[46] = new OracleParameter("p_receipt_disc_by_amt", OracleDbType.Varchar2);
				objOraclParameter[46].Value = objDataRow["receipt_disc_by_amt"].ToString();
				objOraclParameter[47] = new OracleParameter("p_receipt_disc_by_na", OracleDbType.Varchar2);
				objOraclParameter[47].Value = objDataRow["receipt_disc_by_na"].ToString();

				objOraclParameter[48] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOraclParameter[48].Value = "ADMIN";
				objOraclParameter[49] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objOraclParameter[49].Value = "Y";
				objOraclParameter[50] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objOraclParameter[50].Value = objDataRow["rowid"].ToString();
				objOraclParameter[51] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				objOraclParameter[51].Value = "N";
				objOraclParameter[52] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOraclParameter[52].Direction = ParameterDirection.InputOutput;
				objOraclParameter[52].Value = stringErrorCode;
				objOraclParameter[53] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraclParameter[53].Direction = ParameterDirection.InputOutput;
				objOraclParameter[53].Value = stringErrorMsg;
				objOraclParameter[54] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOraclParameter[54].Direction = ParameterDirection.InputOutput;
				objOraclParameter[54].Value = stringErrorDetails;
				// Last slot, 55.
				objOraclParameter[55] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				objOraclParameter[55].Value = objDataRow["dml_indicator"].ToString();
            

				//Finalize
				objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOraclParameter[0].Direction = ParameterDirection.ReturnValue;		
				stringStatus = "SUCCESS";
				stringOutputResult = new string[3];
				return (objOraclParameter);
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
		#region "POSRuleMaintenance POS version 21 -- PWM0119 - ADMIN MODULE"
		/// <summary>
		/// Same flow with PWM0116A0_POSRuleR4V21, which also sends petty_cash_gl_id.
		/// </summary>
		public string PWM0116_POSRuleManipulationR4V21(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSetTmp = null;
			DataRow objDataRow; //rows
			string stringCommandText;	
			string stringSaveFlag = string.Empty;//For Save data
			bool execute = true;
			try
			{					
				// Only row 0 of t1 decides the lookup here as well.
				if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
				{
					objDataSetTmp = PWM0116A1_GetPOSRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                                                                        stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus == "SUCCESS")
					{
						objDataSetTmp.Tables[0].TableName = "t1";
						objDataSetTmp.Merge(objDataSetDefault, false, MissingSchemaAction.Add); //Set the first 0 rows and different Dataset
						//Set to Success because variable is reused
						stringOutputResult = new string[3];
					}
					else
					{
						return stringStatus;
					}
				}
				//DataSets Merge
				objDataSetDefault.Merge(objDataSet, false);
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return stringStatus;
				}
				//TransactionCond-Begin
				OracleTransaction txn = objODBManager.objOraclConnection.BeginTransaction();
				for (int intCountTable = 0; intCountTable < objDataSetDefault.Tables.Count; intCountTable++)
				{
					if (objDataSetDefault.Tables[intCountTable].Rows.Count > 0 && execute)
					{
						for (int intCountRow = 0; intCountRow < objDataSetDefault.Tables[intCountTable].Rows.Count; intCountRow++)
						{
							objDataRow = objDataSetDefault.Tables[intCountTable].Rows[intCountRow];
							if (objDataRow["dml_indicator"].ToString() != "") //To capture td adding-in
							{
								if (objDataRow["dml_indicator"].ToString() == "U")
								{
									//Prepare UpdateRow which only changed value else is default value
									objCommonFunction.UpdatedRow(objDataSet, objDataSetTmp, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
									if (stringStatus != "SUCCESS")
									{
										return stringStatus;
									}
								}
								

								//Save DAC's details
								objODBManager.OraclParameters = PWM0116A0_POSRuleR4V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
								// A null array from the builder is caught here by its status
								// before SaveData runs.
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
								stringSaveFlag = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
							}
						}//for inner loop
					}
				}//DataSet			
				// One commit for every row saved in this call.
				txn.Commit(); //CommitTransaction
				return stringStatus;
			}
			catch (InvalidOperationException ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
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
				objDataSet = null;
				objDataSetTmp = null;
			}
		}

		/// <summary>
		/// Adds p_petty_cash_gl_id at 48 to the R3V21 layout. The array grows from 56 to 57,
		/// g_module_name moves to 49 and p_dml_indicator to 56.
		/// </summary>
		public OracleParameter[] PWM0116A0_POSRuleR4V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)  //TransType
		{		
			stringCommandText = "PWM0116A0.pos_rules";
			try
			{
				OracleParameter[] objOraclParameter = new OracleParameter[57];

				objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOraclParameter[1].Value = stringInfo[1];
				objOraclParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
				objOraclParameter[2].Value = objDataRow["betrnt_betrn_id"].ToString();
				objOraclParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
				objOraclParameter[3].Value = objDataRow["betrnt_id"].ToString();
				objOraclParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
				objOraclParameter[4].Value = objDataRow["trans_type_id"].ToString();
				objOraclParameter[5] = new OracleParameter("p_Fas_posting_flag", OracleDbType.Varchar2);
				objOraclParameter[5].Value = objDataRow["Fas_posting_flag"].ToString();
				objOraclParameter[6] = new OracleParameter("p_dept_gl_id", OracleDbType.Varchar2);
				objOraclParameter[6].Value = objDataRow["dept_gl_id"].ToString();
				objOraclParameter[7] = new OracleParameter("p_dept_gl_id_1", OracleDbType.Varchar2);
				objOraclParameter[7].Value = objDataRow["dept_gl_id_1"].ToString();
				objOraclParameter[8] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
				objOraclParameter[8].Value = objDataRow["sl_id"].ToString();
				objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				objOraclParameter[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objOraclParameter[24].Value = objDataRow["delmark"].ToString();
				objOraclParameter[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objOraclParameter[25].Value = "UNSEND";
				objOraclParameter[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				objOraclParameter[26].Value = "APPLICATION";

				objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				objOraclParameter[33] = new OracleParameter("p_same_shop", OracleDbType.Varchar2);
				objOraclParameter[33].Value = objDataRow["same_shop"].ToString();
				objOraclParameter[34] = new OracleParameter("p_fixed_shop", OracleDbType.Varchar2);
				objOraclParameter[34].Value = objDataRow["fixed_shop"].ToString();
				objOraclParameter[35] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
				objOraclParameter[35].Value = objDataRow["bedc_id"].ToString();

				objOraclParameter[36] = new OracleParameter("p_full_barcode", OracleDbType.Varchar2);
				objOraclParameter[36].Value = objDataRow["full_barcode"].ToString();
				objOraclParameter[37] = new OracleParameter("p_partial_barcode", OracleDbType.Varchar2);
				objOraclParameter[37].Value = objDataRow["partial_barcode"].ToString();
				objOraclParameter[38] = new OracleParameter("p_No_of_char", OracleDbType.Varchar2);
				objOraclParameter[38].Value = objDataRow["No_of_char"].ToString();

				objOraclParameter[39] = new OracleParameter("p_postal_service_product", OracleDbType.Varchar2);
				objOraclParameter[39].Value = objDataRow["postal_service_product"].ToString();

				//Pricing from Price book property
				objOraclParameter[40] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
				objOraclParameter[40].Value = objDataRow["price_book_id"].ToString();
				objOraclParameter[41] = new OracleParameter("p_pick_price_from", OracleDbType.Varchar2);
				objOraclParameter[41].Value = objDataRow["pick_price_from"].ToString();

				objOraclParameter[42] = new OracleParameter("p_item_disc_by_percentage", OracleDbType.Varchar2);
				objOraclParameter[42].Value = objDataRow["item_disc_by_percentage"].ToString();
				objOraclParameter[43] = new OracleParameter("p_item_disc_by_amt", OracleDbType.Varchar2);
				objOraclParameter[43].Value = objDataRow["item_disc_by_amt"].ToString();
				objOraclParameter[44] = new OracleParameter("p_item_disc_by_na", OracleDbType.Varchar2);
				objOraclParameter[44].Value = objDataRow["item_disc_by_na"].ToString();

				objOraclParameter[45] = new OracleParameter("p_receipt_disc_by_percentage", OracleDbType.Varchar2);
				objOraclParameter[45].Value = objDataRow["receipt_disc_by_percentage"].ToString();
				objOraclParameter[46] = new OracleParameter("p_receipt_disc_by_amt", OracleDbType.Varchar2);
				objOraclParameter[46].Value = objDataRow["receipt_disc_by_amt"].ToString();
				objOraclParameter[47] = new OracleParameter("p_receipt_disc_by_na", OracleDbType.Varchar2);
				objOraclParameter[47].Value = objDataRow["receipt_disc_by_na"].ToString();

				//Cash Up - note pay in
				objOraclParameter[48] = new OracleParameter("p_petty_cash_gl_id", OracleDbType.Varchar2);
				// A row without petty_cash_gl_id throws here, and the builder returns null through
				// the catch.
				objOraclParameter[48].Value = objDataRow["petty_cash_gl_id"].ToString();

				objOraclParameter[49] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOraclParameter[49].Value = "ADMIN";
				objOraclParameter[50] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objOraclParameter[50].Value = "Y";
				objOraclParameter[51] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objOraclParameter[51].Value = objDataRow["rowid"].ToString();
				objOraclParameter[52] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				objOraclParameter[52].Value = "N";
				objOraclParameter[53] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOraclParameter[53].Direction = ParameterDirection.InputOutput;
				objOraclParameter[53].Value = stringErrorCode;
				objOraclParameter[54] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraclParameter[54].Direction = ParameterDirection.InputOutput;
				objOraclParameter[54].Value = stringErrorMsg;
				objOraclParameter[55] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOraclParameter[55].Direction = ParameterDirection.InputOutput;
				objOraclParameter[55].Value = stringErrorDetails;
				objOraclParameter[56] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				objOraclParameter[56].Value = objDataRow["dml_indicator"].ToString();
            

				//Finalize
				objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOraclParameter[0].Direction = ParameterDirection.ReturnValue;		
				stringStatus = "SUCCESS";
				stringOutputResult = new string[3];
				return (objOraclParameter);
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

		#region "POSRuleMaintenance POS version 21 -- PWM0134 - ADMIN MODULE"
		/// <summary>
		/// Same flow with PWM0116A0_POSRuleR5V21, which also sends shared_price_book_flag; this
		/// builder has the longest parameter list in the class.
		/// </summary>
		public string PWM0116_POSRuleManipulationR5V21(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSetTmp = null;
			DataRow objDataRow; //rows
			string stringCommandText;	
			string stringSaveFlag = string.Empty;//For Save data
			bool execute = true;
			try
			{					
				// Row 0 of t1 again decides whether the stored record is fetched.
				if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
				{
					objDataSetTmp = PWM0116A1_GetPOSRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                                                                        objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                                                                        stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus == "SUCCESS")
					{
						// The rename lets the fetched table line up with the defaults set's t1.
						objDataSetTmp.Tables[0].TableName = "t1";
						objDataSetTmp.Merge(objDataSetDefault, false, MissingSchemaAction.Add); //Set the first 0 rows and different Dataset
						//Set to Success because variable is reused
						stringOutputResult = new string[3];
					}
					else
					{
						return stringStatus;
					}
				}
				//DataSets Merge
				objDataSetDefault.Merge(objDataSet, false);
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return stringStatus;
				}
				//TransactionCond-Begin
				OracleTransaction txn = objODBManager.objOraclConnection.BeginTransaction();
				for (int intCountTable = 0; intCountTable < objDataSetDefault.Tables.Count; intCountTable++)
				{
					if (objDataSetDefault.Tables[intCountTable].Rows.Count > 0 && execute)
					{
						for (int intCountRow = 0; intCountRow < objDataSetDefault.Tables[intCountTable].Rows.Count; intCountRow++)
						{
							// The row may be replaced through the ref argument of UpdatedRow
							// before it is saved.
							objDataRow = objDataSetDefault.Tables[intCountTable].Rows[intCountRow];
							if (objDataRow["dml_indicator"].ToString() != "") //To capture td adding-in
							{
								if (objDataRow["dml_indicator"].ToString() == "U")
								{
									//Prepare UpdateRow which only changed value else is default value
									objCommonFunction.UpdatedRow(objDataSet, objDataSetTmp, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
									if (stringStatus != "SUCCESS")
									{
										return stringStatus;
									}
								}
								

								//Save DAC's details
								objODBManager.OraclParameters = PWM0116A0_POSRuleR5V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
								// A builder failure stops the loop before SaveData, with no commit
								// made.
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
								// Saves this row with the R5V21 parameters already on the manager.
								stringSaveFlag = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
								if (stringStatus != "SUCCESS")
								{
									return stringStatus;
								}
							}
						}//for inner loop
					}
				}//DataSet			
				// Commits the rows saved by this call together.
				txn.Commit(); //CommitTransaction
				return stringStatus;
			}
			catch (InvalidOperationException ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			catch (Exception ex)
			{
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
				// Called on every exit, including early returns and caught exceptions.
				objODBManager.DisposeConnection(stringInfo);
				objDataSet = null;
				objDataSetTmp = null;
			}
		}

		/// <summary>
		/// Adds p_shared_price_book_flag at 49 to the R4V21 layout, so the array has 58 entries:
		/// the return value at 0, row and fixed values up to 53, and the error and indicator
		/// parameters at 54 to 57. Compared with R4V21, the one new slot moves g_module_name from
		/// 49 to 50 and p_dml_indicator from 56 to 57.
		/// </summary>
		public OracleParameter[] PWM0116A0_POSRuleR5V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)  //TransType
		{		
			stringCommandText = "PWM0116A0.pos_rules";
			try
			{
				// 58 slots, 0 to 57. Every later index must shift if a column is added before the
				// fixed values.
				OracleParameter[] objOraclParameter = new OracleParameter[58];

				objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOraclParameter[1].Value = stringInfo[1];
				objOraclParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
				objOraclParameter[2].Value = objDataRow["betrnt_betrn_id"].ToString();
				objOraclParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
				objOraclParameter[3].Value = objDataRow["betrnt_id"].ToString();
				objOraclParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
				objOraclParameter[4].Value = objDataRow["trans_type_id"].ToString();
				objOraclParameter[5] = new OracleParameter("p_Fas_posting_flag", OracleDbType.Varchar2);
				objOraclParameter[5].Value = objDataRow["Fas_posting_flag"].ToString();
				objOraclParameter[6] = new OracleParameter("p_dept_gl_id", OracleDbType.Varchar2);
				objOraclParameter[6].Value = objDataRow["dept_gl_id"].ToString();
				objOraclParameter[7] = new OracleParameter("p_dept_gl_id_1", OracleDbType.Varchar2);
				objOraclParameter[7].Value = objDataRow["dept_gl_id_1"].ToString();
				objOraclParameter[8] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
				objOraclParameter[8].Value = objDataRow["sl_id"].ToString();
				// The same helper gaps as every builder: 9 to 23 here, and 27 to 32 for the audit
				// call below.
				objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				objOraclParameter[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objOraclParameter[24].Value = objDataRow["delmark"].ToString();
				objOraclParameter[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				objOraclParameter[25].Value = "UNSEND";
				objOraclParameter[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
				objOraclParameter[26].Value = "APPLICATION";

				objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
				{
					return (null);
				}

				objOraclParameter[33] = new OracleParameter("p_same_shop", OracleDbType.Varchar2);
				objOraclParameter[33].Value = objDataRow["same_shop"].ToString();
				objOraclParameter[34] = new OracleParameter("p_fixed_shop", OracleDbType.Varchar2);
				objOraclParameter[34].Value = objDataRow["fixed_shop"].ToString();
				objOraclParameter[35] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
				objOraclParameter[35].Value = objDataRow["bedc_id"].ToString();

				objOraclParameter[36] = new OracleParameter("p_full_barcode", OracleDbType.Varchar2);
				objOraclParameter[36].Value = objDataRow["full_barcode"].ToString();
				objOraclParameter[37] = new OracleParameter("p_partial_barcode", OracleDbType.Varchar2);
				objOraclParameter[37].Value = objDataRow["partial_barcode"].ToString();
				objOraclParameter[38] = new OracleParameter("p_No_of_char", OracleDbType.Varchar2);
				objOraclParameter[38].Value = objDataRow["No_of_char"].ToString();

				objOraclParameter[39] = new OracleParameter("p_postal_service_product", OracleDbType.Varchar2);
				objOraclParameter[39].Value = objDataRow["postal_service_product"].ToString();

				//Pricing from Price book property
				objOraclParameter[40] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
				objOraclParameter[40].Value = objDataRow["price_book_id"].ToString();
				objOraclParameter[41] = new OracleParameter("p_pick_price_from", OracleDbType.Varchar2);
				objOraclParameter[41].Value = objDataRow["pick_price_from"].ToString();

				objOraclParameter[42] = new OracleParameter("p_item_disc_by_percentage", OracleDbType.Varchar2);
				objOraclParameter[42].Value = objDataRow["item_disc_by_percentage"].ToString();
				objOraclParameter[43] = new OracleParameter("p_item_disc_by_amt", OracleDbType.Varchar2);
				objOraclParameter[43].Value = objDataRow["item_disc_by_amt"].ToString();
				objOraclParameter[44] = new OracleParameter("p_item_disc_by_na", OracleDbType.Varchar2);
				objOraclParameter[44].Value = objDataRow["item_disc_by_na"].ToString();

				objOraclParameter[45] = new OracleParameter("p_receipt_disc_by_percentage", OracleDbType.Varchar2);
				objOraclParameter[45].Value = objDataRow["receipt_disc_by_percentage"].ToString();
				objOraclParameter[46] = new OracleParameter("p_receipt_disc_by_amt", OracleDbType.Varchar2);
				objOraclParameter[46].Value = objDataRow["receipt_disc_by_amt"].ToString();
				objOraclParameter[47] = new OracleParameter("p_receipt_disc_by_na", OracleDbType.Varchar2);
				objOraclParameter[47].Value = objDataRow["receipt_disc_by_na"].ToString();

				//Cash Up - note pay in
				objOraclParameter[48] = new OracleParameter("p_petty_cash_gl_id", OracleDbType.Varchar2);
				objOraclParameter[48].Value = objDataRow["petty_cash_gl_id"].ToString();

				// The column this builder adds; like the others it is sent as text, so a DBNull
				// flag goes out as an empty string.
				objOraclParameter[49] = new OracleParameter("p_shared_price_book_flag", OracleDbType.Varchar2);
				objOraclParameter[49].Value = objDataRow["shared_price_book_flag"].ToString();

				objOraclParameter[50] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOraclParameter[50].Value = "ADMIN";
				objOraclParameter[51] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
				objOraclParameter[51].Value = "Y";
				objOraclParameter[52] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
				objOraclParameter[52].Value = objDataRow["rowid"].ToString();
				objOraclParameter[53] = new OracleParameter("p_commit", OracleDbType.Varchar2);
				objOraclParameter[53].Value = "N";
				objOraclParameter[54] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOraclParameter[54].Direction = ParameterDirection.InputOutput;
				objOraclParameter[54].Value = stringErrorCode;
				objOraclParameter[55] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraclParameter[55].Direction = ParameterDirection.InputOutput;
				objOraclParameter[55].Value = stringErrorMsg;
				objOraclParameter[56] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOraclParameter[56].Direction = ParameterDirection.InputOutput;
				objOraclParameter[56].Value = stringErrorDetails;
				// The indicator sits in the last slot, 57.
				objOraclParameter[57] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				objOraclParameter[57].Value = objDataRow["dml_indicator"].ToString();
            

				//Finalize
				objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOraclParameter[0].Direction = ParameterDirection.ReturnValue;		
				// Set only after the last slot is filled, replacing the status left by
				// AuditTrialInfo.
				stringStatus = "SUCCESS";
				stringOutputResult = new string[3];
				return (objOraclParameter);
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
