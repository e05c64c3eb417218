/*
 * Saves party group rows from a DataSet to Oracle through stored procedures and reads party group
 * lists back. Each manipulation method opens a connection through the shared database manager and
 * begins a transaction. For each row it builds a parameter array with a matching builder method,
 * hands it to SaveData, and commits only when every row reported SUCCESS. The variants differ in
 * which business units receive the rows: the unit in stringInfo[1], caller lists of checked and
 * unchecked units, or units named in application settings plus a final BU wide pass. Methods that
 * switch stringInfo[1] between units put the caller's value back in their finally block, and
 * failures reach the caller as a status string through out parameters.
 */
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	#region Using directives
	using System;
	using System.Data;
	using System.Configuration;
	using Oracle.DataAccess.Client;
	using Evtaren.G8.DbManager;
	#endregion

	#region clsPartyGroups	

	/// <summary>
	/// Each instance owns one database manager and one common function helper. The methods store
	/// the parameter array, command text and command type on that manager before calling SaveData
	/// or GetDataAdapter.
	/// </summary>
	public class clsPartyGroups
	{
	 
		#region Global Declaration

		/// <summary>
		/// Opens and disposes the connection, exposes the connection that transactions are begun
		/// on, and runs the saves and queries; the constructor creates one per instance.
		/// </summary>
		private clsOracleDataBaseManager objODBManager;

		// Declaring object of CommonFunction Class of DataProvider Layer 
		clsCommonFunction objCommonFunction;
        /// <summary>
        /// Filled through the out parameter of the SaveData overload that R1V6 and CMR1V1 use, and
        /// kept between calls on the same instance. CMR1V1 hands it back after commit, so with
        /// several rows it holds the ID from the last save.
        /// </summary>
        private string stringPrimaryID;

		/// <summary>
		/// Starting values for the InputOutput error code, message and details parameters; the
		/// methods here read these fields into parameters but never assign them.
		/// </summary>
		private string stringErrorCode;
		private string stringErrorMsg;
		private string stringErrorDetails;

		#endregion

		#region Constractor and Destractor
		//Constructor
		public clsPartyGroups()
		{  
			objODBManager = new clsOracleDataBaseManager();
			objCommonFunction = new clsCommonFunction();
		}
		
		//Destructor
		~clsPartyGroups()
		{

		}

		#endregion 		

		#region R1 Menthods
		//Manipulation
		public string PCL1199_PartyGroupsManipulationR1V1(DataSet objDataSet,string[] stringInfo,out string stringStatus,out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRows=new DataRow[5];
			string stringCommandText;
			int intCounter;

			// Single business unit save. Every row whose dml_indicator is not empty is sent in
			// table order under the unit in stringInfo[1]; a row with an empty indicator is
			// skipped without error.
			try
			{
				//Open---------------
				objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult);
				// Any status other than the exact string SUCCESS stops the method before a
				// transaction exists, and that text is handed back unchanged.
				if(stringStatus != "SUCCESS")
					return stringStatus;
				//-----------------------------

				objDataRows=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");

				//Begins the transaction------------------
				objOracleTransaction=objODBManager.objOraclConnection.BeginTransaction();
				//-------------------------


				if(objDataSet.Tables[0].Rows.Count>0)
				{
					
					//For all rows in the table
					for(intCounter=0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter ++)
					{
						objDataRow = objDataSet.Tables[0].Rows[intCounter];
						// ToString on a DBNull value gives an empty string, so a null indicator
						// and an empty indicator both skip the row.
						if(objDataRow["dml_indicator"].ToString() != "")
						{
							//## Stored Procedure Parameters
							objODBManager.OraclParameters = PCL1199A0_PartyGroups(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
							// A failed build returns before SaveData and before Commit, so rows
							// saved earlier in this call are not committed by this method.
							if(stringStatus != "SUCCESS")
								return stringStatus; 

							//Save method
							objODBManager.SaveData(stringCommandText,stringInfo,out stringStatus,out stringOutputResult);
							// SaveData reports through the same status variable, so the first
							// failing row ends the loop and the method.
							if(stringStatus != "SUCCESS")
								return stringStatus;
						}
					}
				}

				// Reached only when every row with a non empty indicator built and saved with
				// SUCCESS. The status returned is the one from the last SaveData, or from
				// OpenConnection when no row was saved.
				objOracleTransaction.Commit();
				return stringStatus;

			}
			catch(Exception err)
			{	
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				// Callers get null here rather than a status; the status and output text are
				// whatever the common Exception helper writes into the out parameters.
				return null;
			}
			finally
			{
				//Close------------------------------
				objODBManager.DisposeConnection(stringInfo);
				// DisposeConnection above runs on every return path, including the early status
				// returns and the catch, so the connection is released whether or not the commit
				// ran.
				objOracleTransaction=null;
				objDataRow = null;
				stringCommandText = null;
				intCounter=0;
				//--------------------------
			}
		}
		//Manipulation - END

		//Stored Procedure
		public OracleParameter[] PCL1199A0_PartyGroups(DataRow objDataRow,string[] stringInfo,out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			// Fills a 38 slot array in the order the stored procedure expects. Slot 0 is the
			// return value and slots 1 to 5 hold the unit and the row fields; slots 21 to 23 and
			// 30 to 37 hold fixed and row values. Slots 6 to 20 and 24 to 29 are not set here; the
			// array and the start index go to the two common helpers instead.
			stringCommandText = "PCL1199A0.party_groups";

			try
			{
				OracleParameter[] objOraclePara = new OracleParameter[38];
				objOraclePara[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
				// The business unit comes from stringInfo[1], not from the row, which is what lets
				// the multi unit callers resend one row to several units by changing that entry.
				objOraclePara[1].Value = stringInfo[1];
				objOraclePara[2] = new OracleParameter("p_id",OracleDbType.Varchar2);
				objOraclePara[2].Value = objDataRow["id"].ToString();
				objOraclePara[3] = new OracleParameter("p_description",OracleDbType.Varchar2);
				objOraclePara[3].Value = objDataRow["description"].ToString();
				objOraclePara[4] = new OracleParameter("p_debitor_code",OracleDbType.Varchar2);
				objOraclePara[4].Value = objDataRow["debitor_code"].ToString();
				objOraclePara[5] = new OracleParameter("p_creditor_code",OracleDbType.Varchar2);
				objOraclePara[5].Value = objDataRow["creditor_code"].ToString();
				// If ReferenceFieldInfo returns a status other than SUCCESS, the builder returns
				// null with that status, and the caller stops before SaveData.
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objOraclePara,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
				objOraclePara[21] = new OracleParameter("p_delmark",OracleDbType.Varchar2);
				objOraclePara[21].Value = objDataRow["delmark"].ToString();
				objOraclePara[22] = new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				// Every row leaves this builder with gateway status UNSEND and data source
				// APPLICATION, whatever the row holds.
				objOraclePara[22].Value = "UNSEND";
				objOraclePara[23] = new OracleParameter("p_data_source",OracleDbType.Varchar2);
				objOraclePara[23].Value = "APPLICATION";
				// This builder uses AuditTrialInfo at index 24, while the R2, R3, CM and CM_BU
				// builders call AuditTrialInfo1 at the same index.
				objCommonFunction.AuditTrialInfo(24,objDataRow,stringInfo,objOraclePara,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
				objOraclePara[30] = new OracleParameter("g_module_name",OracleDbType.Varchar2);
				objOraclePara[30].Value = "COLLABORATION";
				objOraclePara[31] = new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objOraclePara[31].Value = "Y";
				objOraclePara[32] = new OracleParameter("p_rowid",OracleDbType.Varchar2);
				objOraclePara[32].Value = objDataRow["rowid"].ToString();
				objOraclePara[33] = new OracleParameter("p_commit",OracleDbType.Varchar2);
				// p_commit is N in every builder here; the calling manipulation method calls
				// Commit itself after the last row.
				objOraclePara[33].Value = "N";
				// The three error parameters are InputOutput with sizes 100, 4000 and 4000, the
				// room the procedure has to write text back into them.
				objOraclePara[34] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objOraclePara[34].Direction = ParameterDirection.InputOutput;
				objOraclePara[34].Value =  stringErrorCode;
				objOraclePara[35] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objOraclePara[35].Direction = ParameterDirection.InputOutput;
				objOraclePara[35].Value =  stringErrorMsg;
				objOraclePara[36] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objOraclePara[36].Direction = ParameterDirection.InputOutput;
				objOraclePara[36].Value =  stringErrorDetails;
				// Size 1 fits the single letter indicators the callers compare against, such as I,
				// U and D.
				objOraclePara[37] = new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				objOraclePara[37].Value = objDataRow["dml_indicator"].ToString();

				objOraclePara[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS and a null output array are set only after every slot this method fills
                // has been built. A caller that sees SUCCESS therefore gets the complete array.
                stringStatus = "SUCCESS";
				stringOutputResult = null;
                return objOraclePara;
			}
			catch(Exception err)
			{	
				// A row that lacks one of the named columns makes the DataRow indexer throw. The
				// builder then ends here and returns null.
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}	
			finally
			{
			}
		}
		//Stored Procedure - END
	
		//List
		public DataSet PCL1199A1_GetPartyGroupListsR1V1(string stringExpression,string stringOrderBy,string[] stringInfo,int intRecordFrom,int intRecordTo,out int intTotal,out string stringStatus,out string[] stringOutputResult)
		{
			OracleParameter[] objOraclePara;
			// intTotal starts at 0, so a failed query or an unparsable count leaves the caller a
			// total of zero.
			intTotal = 0;
			DataSet objDataSet = new DataSet();
			try
			{
				// The command name and type are stored on the manager before GetDataAdapter, which
				// receives only the parameter array.
				objODBManager._stringCommand = "PCL1199A1.get_party_groups_list";          
				objODBManager._objCommandType = CommandType.StoredProcedure;
				 
				objOraclePara = new OracleParameter[8 ];
				objOraclePara[0] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objOraclePara[0].Value = stringInfo[1];
				// The record range is passed to the procedure unchanged; how the from and to
				// bounds are counted is decided there.
				objOraclePara[1] = new OracleParameter("p_from_rec_no",OracleDbType.Int32);
				objOraclePara[1].Value = intRecordFrom;
				objOraclePara[2] = new OracleParameter("p_to_rec_no",OracleDbType.Int32);
				objOraclePara[2].Value = intRecordTo;
				// The condition and sort text go to the procedure as plain string parameters, with
				// no change made here.
				objOraclePara[3] = new OracleParameter("p_condition",OracleDbType.Varchar2);
				objOraclePara[3].Value = stringExpression;
				objOraclePara[4] = new OracleParameter("p_order_by",OracleDbType.Varchar2);
				objOraclePara[4].Value = stringOrderBy;

				// p_count is Output only, so the 0 assigned to it is not what matters; the value
				// read back after the call is.
				objOraclePara[5] = new OracleParameter("p_count",OracleDbType.Int32);
				objOraclePara[5].Direction = ParameterDirection.Output;
				objOraclePara[5].Value =  intTotal;
				objOraclePara[6] = new OracleParameter("p_cursor",OracleDbType.RefCursor,500);
				objOraclePara[6].Direction = ParameterDirection.Output;

				objOraclePara[7] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objOraclePara[7].Direction = ParameterDirection.InputOutput;
				objOraclePara[7].Value =  stringErrorMsg;

				objDataSet=objODBManager.GetDataAdapter(objOraclePara,stringInfo,out stringStatus,out stringOutputResult);
				// A status other than SUCCESS returns null and leaves intTotal at 0.
				if(stringStatus != "SUCCESS")
					return null;
				// TryParse keeps the total at 0 instead of throwing when the returned count cannot
				// be parsed; a returned 125 becomes intTotal 125.
				int.TryParse(objOraclePara[5].Value.ToString(),out intTotal);
				return objDataSet;
			}
			catch(Exception err)
			{  
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}
			finally
			{
				// These assignments run after the return value has been chosen, so setting
				// objDataSet to null does not change the DataSet the caller receives.
				stringOrderBy=null;
				objOraclePara=null;
				objDataSet=null;

				objOraclePara=null;
			}			
		}
		//List - END 

		//List All
		public DataSet PCL1199A1_GetPartyGroupLastRecordR1V1(string stringID,string[] stringInfo,out string stringStatus,out string[] stringOutputResult)
		{
			OracleParameter[] objOraclePara;
			DataSet objDataSet = new DataSet();
			try
			{
				// Reads the party group named by stringID for the unit in stringInfo[1]. Unlike
				// the list method, it returns the DataSet from GetDataAdapter whatever status came
				// back.
				objODBManager._stringCommand = "PCL1199A1.get_party_groups_all";          
				objODBManager._objCommandType = CommandType.StoredProcedure;
				objOraclePara = new OracleParameter[8 ];
				objOraclePara[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2,950);
				objOraclePara[1].Direction = ParameterDirection.Input;
				objOraclePara[1].Value = stringInfo[1];
				objOraclePara[2] = new OracleParameter("p_id",OracleDbType.Varchar2,950);
				objOraclePara[2].Direction = ParameterDirection.Input;
				objOraclePara[2].Value = stringID;
				// Here the ref cursor is declared InputOutput and slot 0 is the return value, so
				// the layout differs from the list method although both arrays have eight slots.
				objOraclePara[3] = new OracleParameter("p_cursor",OracleDbType.RefCursor,950);
				objOraclePara[3].Direction = ParameterDirection.InputOutput;

				objOraclePara[4] = new OracleParameter("g_module_name",OracleDbType.Varchar2,950);
				objOraclePara[4].Direction = ParameterDirection.Input;
				objOraclePara[4].Value=  "COLLOBORATION";

				objOraclePara[5] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objOraclePara[5].Direction = ParameterDirection.InputOutput;
				objOraclePara[5].Value = stringErrorCode;
				objOraclePara[6] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objOraclePara[6].Direction = ParameterDirection.InputOutput;
				objOraclePara[6].Value =  stringErrorMsg;
				objOraclePara[7] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objOraclePara[7].Direction = ParameterDirection.InputOutput;
				objOraclePara[7].Value =  stringErrorDetails;
				objOraclePara[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOraclePara[0].Direction = ParameterDirection.ReturnValue;
				objDataSet=objODBManager.GetDataAdapter(objOraclePara,stringInfo,out stringStatus,out stringOutputResult);
				return objDataSet;
			}
			catch(Exception err)
			{  
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}
			finally
			{
				objOraclePara=null;
				objDataSet=null;

				objOraclePara=null;
			}			
		}
		//List All - END 

		#endregion

		#region Save on multiple BUs--- R2

		//Manipulation
		public string PCL1199_PartyGroupsManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRows=new DataRow[5];
			string stringCommandText;
			int intCounter;
			string stringBusinessUnit="";

			try
			{
				// The caller's unit is kept first so the finally block can put it back after the
				// loops overwrite stringInfo[1].
				stringBusinessUnit=stringInfo[1];
	
				//Open---------------
				objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return stringStatus;
				//-----------------------------

				objDataRows=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");

				//Begins the transaction------------------
				objOracleTransaction=objODBManager.objOraclConnection.BeginTransaction();
				//-------------------------

				foreach (string strBU in stringBusinessUnits)
				{
					// Every checked unit gets every row with a non empty indicator. With 3 units
					// and 4 such rows, for example, the procedure is called 12 times inside the
					// one transaction.
					stringInfo[1]=strBU;

					if(objDataSet.Tables[0].Rows.Count>0)
					{
						//For all rows in the table
						for(intCounter=0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter ++)
						{
							objDataRow = objDataSet.Tables[0].Rows[intCounter];
							if(objDataRow["dml_indicator"].ToString() != "")
							{
								//## Stored Procedure Parameters
								objODBManager.OraclParameters = PCL1199A0_PartyGroupsR2V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
								if(stringStatus != "SUCCESS")
									return stringStatus; 

								//Save method
								objODBManager.SaveData(stringCommandText,stringInfo,out stringStatus,out stringOutputResult);
								if(stringStatus != "SUCCESS")
									return stringStatus;
							}
						}
					}
				}

				// Unchecked units are optional: a null or empty array skips this pass. The inner
				// loop needs no row count test, since a zero count runs no iteration.
				if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
				{
                    foreach (string strBU in stringBusinessUnitsUnChecked)
					{
						stringInfo[1]=strBU;
						
                        //For all rows in the table
						for(intCounter=0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter ++)
						{
							objDataRow = objDataSet.Tables[0].Rows[intCounter];
							if(objDataRow["dml_indicator"].ToString() != "")
							{
                                // This edits the caller's DataRow only while the parameters are
                                // built; the original DELMARK is then put back. "D" rows go to
                                // the unchecked units unchanged.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";

								//## Stored Procedure Parameters
                                objODBManager.OraclParameters = PCL1199A0_PartyGroupsR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The row is restored before the status check, so a failed build
                                // still leaves the caller's DataRow with its original DELMARK. D
                                // rows are skipped by both tests alike, so they are neither
                                // changed nor restored.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
								if(stringStatus != "SUCCESS")
									return stringStatus; 

								//Save method
								objODBManager.SaveData(stringCommandText,stringInfo,out stringStatus,out stringOutputResult);
								if(stringStatus != "SUCCESS")
									return stringStatus;
							}
						}
					}
				}

				// Rows for checked and unchecked units commit together; a failure in either pass
				// returns before this line.
				objOracleTransaction.Commit();
				return stringStatus;

			}
			catch(Exception err)
			{	
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}
			finally
			{
				//Close------------------------------
				objODBManager.DisposeConnection(stringInfo);
				// DisposeConnection runs before this restore and so still sees the last unit used.
				// The caller gets its own unit back on every exit, including exceptions.
				stringInfo[1] = stringBusinessUnit;
				objOracleTransaction=null;
				objDataRow = null;
				stringCommandText = null;
				intCounter=0;
				//--------------------------
			}
		}
		//Manipulation - END
		
		//Stored Procedure
		public OracleParameter[] PCL1199A0_PartyGroupsR2V1(DataRow objDataRow,string[] stringInfo,out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			// Same slot layout and fixed values as PCL1199A0_PartyGroups; the only difference is
			// that slots 24 to 29 are filled by AuditTrialInfo1.
			stringCommandText = "PCL1199A0.party_groups";

			try
			{
				OracleParameter[] objOraclePara = new OracleParameter[38];
				objOraclePara[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objOraclePara[1].Value = stringInfo[1];
				objOraclePara[2] = new OracleParameter("p_id",OracleDbType.Varchar2);
				objOraclePara[2].Value = objDataRow["id"].ToString();
				objOraclePara[3] = new OracleParameter("p_description",OracleDbType.Varchar2);
				objOraclePara[3].Value = objDataRow["description"].ToString();
				objOraclePara[4] = new OracleParameter("p_debitor_code",OracleDbType.Varchar2);
				objOraclePara[4].Value = objDataRow["debitor_code"].ToString();
				objOraclePara[5] = new OracleParameter("p_creditor_code",OracleDbType.Varchar2);
				objOraclePara[5].Value = objDataRow["creditor_code"].ToString();
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objOraclePara,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
				objOraclePara[21] = new OracleParameter("p_delmark",OracleDbType.Varchar2);
				objOraclePara[21].Value = objDataRow["delmark"].ToString();
				objOraclePara[22] = new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				objOraclePara[22].Value = "UNSEND";
				objOraclePara[23] = new OracleParameter("p_data_source",OracleDbType.Varchar2);
				objOraclePara[23].Value = "APPLICATION";
				objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objOraclePara,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
				objOraclePara[30] = new OracleParameter("g_module_name",OracleDbType.Varchar2);
				objOraclePara[30].Value = "COLLABORATION";
				objOraclePara[31] = new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objOraclePara[31].Value = "Y";
				objOraclePara[32] = new OracleParameter("p_rowid",OracleDbType.Varchar2);
				objOraclePara[32].Value = objDataRow["rowid"].ToString();
				objOraclePara[33] = new OracleParameter("p_commit",OracleDbType.Varchar2);
				objOraclePara[33].Value = "N";
				objOraclePara[34] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objOraclePara[34].Direction = ParameterDirection.InputOutput;
				objOraclePara[34].Value =  stringErrorCode;
				objOraclePara[35] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objOraclePara[35].Direction = ParameterDirection.InputOutput;
				objOraclePara[35].Value =  stringErrorMsg;
				objOraclePara[36] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objOraclePara[36].Direction = ParameterDirection.InputOutput;
				objOraclePara[36].Value =  stringErrorDetails;
				objOraclePara[37] = new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				objOraclePara[37].Value = objDataRow["dml_indicator"].ToString();

				objOraclePara[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
				stringOutputResult = null;
                return objOraclePara;
			}
			catch(Exception err)
			{	
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}	
			finally
			{
			}
		}
		//Stored Procedure - END

		#endregion

		#region Sent PSC in BU--- R3

		//Manipulation
		public string PCL1199_PartyGroupsManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits,string[] stringInfo,out string stringStatus,out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRows=new DataRow[5];
			string stringCommandText;
			int intCounter;
			string stringBUInfo = "";

			try
			{
				// Sends every row to each unit in stringBusinessUnits. The builder forces the
				// indicator to I, so each row reaches the procedure as I, whatever the row holds.
				stringBUInfo=stringInfo[1];
	
				//Open---------------
				objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return stringStatus;
				//-----------------------------

				objDataRows=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");

				//Begins the transaction------------------
				objOracleTransaction=objODBManager.objOraclConnection.BeginTransaction();
				//-------------------------

				foreach (string strBU in stringBusinessUnits)
				{
					stringInfo[1]=strBU;

					if(objDataSet.Tables[0].Rows.Count>0)
					{
						//For all rows in the table
						for(intCounter=0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter ++)
						{
							// Unlike R1 and R2, a row with an empty dml_indicator is still sent
							// here.
							objDataRow = objDataSet.Tables[0].Rows[intCounter];
							//## Stored Procedure Parameters
							objODBManager.OraclParameters = PCL1199A0_PartyGroupsR3V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
							if(stringStatus != "SUCCESS")
								return stringStatus; 

							//Save method
							objODBManager.SaveData(stringCommandText,stringInfo,out stringStatus,out stringOutputResult);
							if(stringStatus != "SUCCESS")
								return stringStatus;
						}
					}
				}
				

				// All units in the list share one transaction, so a failure for any unit leaves
				// every unit uncommitted by this method.
				objOracleTransaction.Commit();
				return stringStatus;

			}
			catch(Exception err)
			{	
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}
			finally
			{
				//Close------------------------------
				objODBManager.DisposeConnection(stringInfo);
				// Puts back the unit that was read at entry, after DisposeConnection has run with
				// the last unit in the list.
				stringInfo[1] = stringBUInfo;
				objOracleTransaction=null;
				objDataRow = null;
				stringCommandText = null;
				intCounter=0;
				//--------------------------
			}
		}
		//Manipulation - END
		
		//Stored Procedure
		public OracleParameter[] PCL1199A0_PartyGroupsR3V1(DataRow objDataRow,string[] stringInfo,out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			// Targets PSC1199A0 rather than PCL1199A0, with the same 38 slot layout as the R2
			// builder; only the package name and the forced indicator differ.
			stringCommandText = "PSC1199A0.party_groups";

			try
			{
				OracleParameter[] objOraclePara = new OracleParameter[38];
				objOraclePara[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objOraclePara[1].Value = stringInfo[1];
				objOraclePara[2] = new OracleParameter("p_id",OracleDbType.Varchar2);
				objOraclePara[2].Value = objDataRow["id"].ToString();
				objOraclePara[3] = new OracleParameter("p_description",OracleDbType.Varchar2);
				objOraclePara[3].Value = objDataRow["description"].ToString();
				objOraclePara[4] = new OracleParameter("p_debitor_code",OracleDbType.Varchar2);
				objOraclePara[4].Value = objDataRow["debitor_code"].ToString();
				objOraclePara[5] = new OracleParameter("p_creditor_code",OracleDbType.Varchar2);
				objOraclePara[5].Value = objDataRow["creditor_code"].ToString();
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objOraclePara,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
				objOraclePara[21] = new OracleParameter("p_delmark",OracleDbType.Varchar2);
				objOraclePara[21].Value = objDataRow["delmark"].ToString();
				objOraclePara[22] = new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				objOraclePara[22].Value = "UNSEND";
				objOraclePara[23] = new OracleParameter("p_data_source",OracleDbType.Varchar2);
				objOraclePara[23].Value = "APPLICATION";
				objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objOraclePara,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
				objOraclePara[30] = new OracleParameter("g_module_name",OracleDbType.Varchar2);
				objOraclePara[30].Value = "COLLABORATION";
				objOraclePara[31] = new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objOraclePara[31].Value = "Y";
				objOraclePara[32] = new OracleParameter("p_rowid",OracleDbType.Varchar2);
				objOraclePara[32].Value = objDataRow["rowid"].ToString();
				objOraclePara[33] = new OracleParameter("p_commit",OracleDbType.Varchar2);
				objOraclePara[33].Value = "N";
				objOraclePara[34] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objOraclePara[34].Direction = ParameterDirection.InputOutput;
				objOraclePara[34].Value =  stringErrorCode;
				objOraclePara[35] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objOraclePara[35].Direction = ParameterDirection.InputOutput;
				objOraclePara[35].Value =  stringErrorMsg;
				objOraclePara[36] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objOraclePara[36].Direction = ParameterDirection.InputOutput;
				objOraclePara[36].Value =  stringErrorDetails;
				objOraclePara[37] = new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				// The row's own dml_indicator is ignored here, so D and U rows are also sent as I.
				objOraclePara[37].Value =  "I";

				objOraclePara[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
				stringOutputResult = null;
                return objOraclePara;
			}
			catch(Exception err)
			{	
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}	
			finally
			{
			}
		}
		//Stored Procedure - END

		#endregion

		#region Central MST Manipulation R1.6 (one Transaction)
        //Manipulation
        public string PCL1199_PartyGroupsManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            string strBE_ID = string.Empty;
            string strBE_Flag = string.Empty;
            string strExistingBE = string.Empty;
            string strBF = string.Empty;
            string strDB_DML_Indicator = string.Empty;
            string strDB_DELMARK_Code = string.Empty;
            int intCounter;
            int intBECounter;
            Int16 iiNumberOfBE = 5;
            bool blnBESeek = true;

            try
            {
                // The default of 5 is replaced by the NoOfBE setting before any use. A missing
                // setting or non numeric text throws here and reaches the catch before a
                // connection is opened.
                iiNumberOfBE = System.Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                // strBF keeps the caller's unit for the broadcast pass and for the restore in
                // finally.
                strBF = stringInfo[1];

                //Open---------------
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                //-----------------------------

                //Begins the transaction------------------
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                //-------------------------


                //For all rows in the table
                for (intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    // Rows are taken in table order. Each row can be saved once per configured
                    // unit, plus once more in the broadcast pass.
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];

                    // Loop over the configured BEs, then the BU wide broadcast
                    for (intBECounter = 1; intBECounter <= iiNumberOfBE + 1; intBECounter++)
                    {
                        // The row's indicator and DELMARK are captured at the start of every pass.
                        // The reset after the save then puts back the values from before this pass
                        // changed them.
                        strDB_DML_Indicator = objDataRow["DML_INDICATOR"].ToString();
                        strDB_DELMARK_Code = objDataRow["DELMARK"].ToString();

                        // Passes 1 to NoOfBE read the settings BE_ID1, BE_ID2 and so on to get a
                        // unit name. For example, with NoOfBE 2, pass 1 reads BE_ID1, pass 2 reads
                        // BE_ID2, and pass 3 is the broadcast to the caller's unit.
                        if (intBECounter != iiNumberOfBE + 1)
                        {
                            strBE_ID = ConfigurationManager.AppSettings["BE_ID" + intBECounter.ToString()].ToString();
                            strBE_Flag = objDataRow[strBE_ID].ToString();
                        }
                        //Special Case - BU Wide Broadcast
                        if (intBECounter == iiNumberOfBE + 1)
                        {
                            stringInfo[1] = strBF;
                            // NORMAL matches none of the flag tests, so the broadcast sends the
                            // row with its own indicator and DELMARK to the caller's unit.
                            strBE_Flag = "NORMAL";
                        }
                        else
                            stringInfo[1] = strBE_ID;

                        // IF Then Else - M_T_PSC_Table
                        if (blnBESeek && strBE_Flag.Length > 0)
                        {
                            // For All BEs
                            // -----------
                            if (strBE_Flag == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else
                                if (strBE_Flag == "UNDELMARK")
                                    objDataRow["DELMARK"] = "N";
                                else
                                    if (strBE_Flag == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                        objDataRow["DML_INDICATOR"] = "I";



                            // Procedure Save
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                //## Stored Procedure Parameters
                                objODBManager.OraclParameters = PCL1199A0_PartyGroupsR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // This path uses the R2 builder, so slots 24 to 29 come from
                                // AuditTrialInfo1 and the package is PCL1199A0.
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;

                                //Save method
                                objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                // This SaveData overload also writes the stringPrimaryID field,
                                // and each save overwrites it; R1V6 does not return it.
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;

                                // Reset
                                objDataRow["DML_INDICATOR"] = strDB_DML_Indicator;
                                objDataRow["DELMARK"] = strDB_DELMARK_Code;
                                strDB_DELMARK_Code = "";
                                strDB_DML_Indicator = "";
                            }
                        }
                    } // BE LOOP
                }

                // All units and all rows commit together, so one failed save leaves none of them
                // committed by this method.
                objOracleTransaction.Commit();
                return stringStatus;

            }
            catch (Exception err)
            {
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                //Close------------------------------
                objODBManager.DisposeConnection(stringInfo);
                // Puts back the caller's unit after the loop has left stringInfo[1] at whichever
                // unit came last.
                stringInfo[1] = strBF;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
                //--------------------------
            }
        }
        //Manipulation - END

		#endregion

		#region Sent PSC in BU - One Transaction --- R3

		//Manipulation
		public string PCL1199_PartyGroupsManipulationR2V6(DataSet objDataSet, string[] stringInfo,out string stringStatus,out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRows=new DataRow[5];
			string stringCommandText;
			int intCounter;

			try
			{
				//Open---------------
				objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return stringStatus;
				//-----------------------------

				objDataRows=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");

				//Begins the transaction------------------
				objOracleTransaction=objODBManager.objOraclConnection.BeginTransaction();
				//-------------------------

				if(objDataSet.Tables[0].Rows.Count>0)
				{
					//For all rows in the table
					for(intCounter=0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter ++)
					{
						// Single unit form of the R3 send: each row with a non empty DML_INDICATOR
						// goes to PSC1199A0 under stringInfo[1], and the R3 builder forces its
						// indicator to I.
						objDataRow = objDataSet.Tables[0].Rows[intCounter];
						if(objDataRow["DML_INDICATOR"].ToString() != "")
						{
							//## Stored Procedure Parameters
							objODBManager.OraclParameters = PCL1199A0_PartyGroupsR3V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
							if(stringStatus != "SUCCESS")
								return stringStatus; 

							//Save method
							objODBManager.SaveData(stringCommandText,stringInfo,out stringStatus,out stringOutputResult);
							if(stringStatus != "SUCCESS")
								return stringStatus;
						}
					}
				}

				objOracleTransaction.Commit();
				return stringStatus;

			}
			catch(Exception err)
			{	
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}
			finally
			{
				//Close------------------------------
				objODBManager.DisposeConnection(stringInfo);
				objOracleTransaction=null;
				objDataRow = null;
				stringCommandText = null;
				intCounter=0;
				//--------------------------
			}
		}
		//Manipulation - END

		#endregion

		#region Central MST Manipulation R1.1 - Audit Trail Sync

        //Manipulation
        public string PCL1199_PartyGroupsManipulationCMR1V1(DataSet objDataSet, string[] stringInfo,out string stringStatus,out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRows=new DataRow[5];
			string stringCommandText;
			int intCounter;
            
			try
			{
				//Open---------------
				objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return stringStatus;
				//-----------------------------

				objDataRows=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");

				//Begins the transaction------------------
				objOracleTransaction=objODBManager.objOraclConnection.BeginTransaction();
				//-------------------------
                
				if(objDataSet.Tables[0].Rows.Count>0)
				{
					//For all rows in the table
					for(intCounter=0; intCounter < objDataRows.Length; intCounter ++)
					{
						objDataRow = objDataRows[intCounter];
						if(objDataRow["DML_INDICATOR"].ToString() != "")
						{
							//## Stored Procedure Parameters
							objODBManager.OraclParameters = PCL1199A0_PartyGroupsCMR1V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
							if(stringStatus != "SUCCESS")
								return stringStatus; 

							//Save method
							objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
							if(stringStatus != "SUCCESS")
								return stringStatus;
						}
					}
				}

				objOracleTransaction.Commit();
                // A new three entry array replaces whatever SaveData left in the output, and entry
                // 0 carries the ID from the last saved row. When no row was saved, it holds
                // whatever the field kept from an earlier call on this instance.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
				return stringStatus;

			}
			catch(Exception err)
			{	
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}
			finally
			{
				//Close------------------------------
				objODBManager.DisposeConnection(stringInfo);
				objOracleTransaction=null;
				objDataRow = null;
				stringCommandText = null;
				intCounter=0;
				//--------------------------
			}
		}
		//Manipulation - END

		//Stored Procedure
		public OracleParameter[] PCL1199A0_PartyGroupsCMR1V1(DataRow objDataRow,string[] stringInfo,out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			stringCommandText = "PCL1199A0.party_groups";

			try
			{
                // Forty slots, because p_sync_status is inserted at 30, which moves the module
                // name through the dml indicator up by one and leaves slot 39 for the p_id_1
                // output.
                OracleParameter[] objOraclePara = new OracleParameter[40];
				objOraclePara[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objOraclePara[1].Value = stringInfo[1];
				objOraclePara[2] = new OracleParameter("p_id",OracleDbType.Varchar2);
				objOraclePara[2].Value = objDataRow["id"].ToString();
				objOraclePara[3] = new OracleParameter("p_description",OracleDbType.Varchar2);
				objOraclePara[3].Value = objDataRow["description"].ToString();
				objOraclePara[4] = new OracleParameter("p_debitor_code",OracleDbType.Varchar2);
				objOraclePara[4].Value = objDataRow["debitor_code"].ToString();
				objOraclePara[5] = new OracleParameter("p_creditor_code",OracleDbType.Varchar2);
				objOraclePara[5].Value = objDataRow["creditor_code"].ToString();
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objOraclePara,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
				objOraclePara[21] = new OracleParameter("p_delmark",OracleDbType.Varchar2);
				objOraclePara[21].Value = objDataRow["delmark"].ToString();
				objOraclePara[22] = new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				objOraclePara[22].Value = "UNSEND";
				objOraclePara[23] = new OracleParameter("p_data_source",OracleDbType.Varchar2);
				objOraclePara[23].Value = "APPLICATION";
				objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objOraclePara,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
                objOraclePara[30] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                // The row must carry a sync_status column; without one the indexer throws and the
                // builder returns null.
                objOraclePara[30].Value = objDataRow["sync_status"].ToString();
                objOraclePara[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[31].Value = "COLLABORATION";
                objOraclePara[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[32].Value = "Y";
                objOraclePara[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[33].Value = objDataRow["rowid"].ToString();
                objOraclePara[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[34].Value = "N";
                objOraclePara[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[35].Direction = ParameterDirection.InputOutput;
                objOraclePara[35].Value = stringErrorCode;
                objOraclePara[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[36].Direction = ParameterDirection.InputOutput;
                objOraclePara[36].Value = stringErrorMsg;
                objOraclePara[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[37].Direction = ParameterDirection.InputOutput;
                objOraclePara[37].Value = stringErrorDetails;
                objOraclePara[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[38].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is Output only, so the procedure supplies its value and the
                // stringPrimaryID assigned here is not sent.
                objOraclePara[39] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraclePara[39].Direction = ParameterDirection.Output;
                objOraclePara[39].Value = stringPrimaryID;

				objOraclePara[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
				stringOutputResult = null;
                return objOraclePara;
			}
			catch(Exception err)
			{	
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}	
			finally
			{
			}
		}
		//Stored Procedure - END

		#endregion

		#region Central MST - Sent PSC in BU - One Transaction  (BU Wide Broadcast)

		//Manipulation
		public string PSC1199_PartyGroupsManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo,out string stringStatus,out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataRow objDataRow;
			DataRow[] objDataRows=new DataRow[5];
			string stringCommandText;
			int intCounter;

			try
			{
				//Open---------------
				objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return stringStatus;
				//-----------------------------

				objDataRows=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");

				//Begins the transaction------------------
				try
				{
					objOracleTransaction=objODBManager.objOraclConnection.BeginTransaction();
				}
				catch(Exception err1)
				{	
					// A failure to begin the transaction returns the helper's status rather than
					// null, and writes a fixed message into entry 1 of the output array. This
					// relies on the helper leaving an array with at least two entries.
					objCommonFunction.Exception(stringInfo,err1,out stringStatus,out stringOutputResult);
					stringOutputResult[1] = " DB Connection Not Configured.";
					return stringStatus;
				}
				//-------------------------

				if(objDataSet.Tables[0].Rows.Count>0)
				{
					//For all rows in the table
					for(intCounter=0; intCounter < objDataRows.Length; intCounter ++)
					{
						// Rows are taken in ascending DML_INDICATOR order as in CMR1V1, and each
						// one goes to PSC1199A0 with its indicator forced to I.
						objDataRow = objDataRows[intCounter];
						if(objDataRow["DML_INDICATOR"].ToString() != "")
						{
							//## Stored Procedure Parameters
							objODBManager.OraclParameters = PSC1199A0_PartyGroupsCM_BUR1V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
							if(stringStatus != "SUCCESS")
								return stringStatus; 

							//Save method
							objODBManager.SaveData(stringCommandText,stringInfo,out stringStatus,out stringOutputResult);
							if(stringStatus != "SUCCESS")
								return stringStatus;
						}
					}
				}

				// Reached only when every row with a non empty indicator was built and saved with
				// SUCCESS, so the broadcast rows commit as one unit.
				objOracleTransaction.Commit();
				return stringStatus;

			}
			catch(Exception err)
			{	
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}
			finally
			{
				//Close------------------------------
				objODBManager.DisposeConnection(stringInfo);
				objOracleTransaction=null;
				objDataRow = null;
				stringCommandText = null;
				intCounter=0;
				//--------------------------
			}
		}
		//Manipulation - END

		//Stored Procedure
		public OracleParameter[] PSC1199A0_PartyGroupsCM_BUR1V1(DataRow objDataRow,string[] stringInfo,out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			stringCommandText = "PSC1199A0.party_groups";

			try
			{
				OracleParameter[] objOraclePara = new OracleParameter[38];
				objOraclePara[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objOraclePara[1].Value = stringInfo[1];
				objOraclePara[2] = new OracleParameter("p_id",OracleDbType.Varchar2);
				objOraclePara[2].Value = objDataRow["id"].ToString();
				objOraclePara[3] = new OracleParameter("p_description",OracleDbType.Varchar2);
				objOraclePara[3].Value = objDataRow["description"].ToString();
				objOraclePara[4] = new OracleParameter("p_debitor_code",OracleDbType.Varchar2);
				objOraclePara[4].Value = objDataRow["debitor_code"].ToString();
				objOraclePara[5] = new OracleParameter("p_creditor_code",OracleDbType.Varchar2);
				objOraclePara[5].Value = objDataRow["creditor_code"].ToString();
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objOraclePara,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
				objOraclePara[21] = new OracleParameter("p_delmark",OracleDbType.Varchar2);
				objOraclePara[21].Value = objDataRow["delmark"].ToString();
				objOraclePara[22] = new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				objOraclePara[22].Value = "UNSEND";
				objOraclePara[23] = new OracleParameter("p_data_source",OracleDbType.Varchar2);
				objOraclePara[23].Value = "APPLICATION";
				objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objOraclePara,out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
				objOraclePara[30] = new OracleParameter("g_module_name",OracleDbType.Varchar2);
				objOraclePara[30].Value = "COLLABORATION";
				objOraclePara[31] = new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objOraclePara[31].Value = "Y";
				objOraclePara[32] = new OracleParameter("p_rowid",OracleDbType.Varchar2);
				objOraclePara[32].Value = objDataRow["rowid"].ToString();
				objOraclePara[33] = new OracleParameter("p_commit",OracleDbType.Varchar2);
				objOraclePara[33].Value = "N";
				objOraclePara[34] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objOraclePara[34].Direction = ParameterDirection.InputOutput;
				objOraclePara[34].Value =  stringErrorCode;
				objOraclePara[35] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objOraclePara[35].Direction = ParameterDirection.InputOutput;
				objOraclePara[35].Value =  stringErrorMsg;
				objOraclePara[36] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objOraclePara[36].Direction = ParameterDirection.InputOutput;
				objOraclePara[36].Value =  stringErrorDetails;
				objOraclePara[37] = new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				objOraclePara[37].Value =  "I";

				objOraclePara[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
				stringOutputResult = null;
                return objOraclePara;
			}
			catch(Exception err)
			{	
				objCommonFunction.Exception(stringInfo,err,out stringStatus,out stringOutputResult);
				return null;
			}	
			finally
			{
			}
		}
		//Stored Procedure - END

		#endregion

	}
	#endregion
	}
