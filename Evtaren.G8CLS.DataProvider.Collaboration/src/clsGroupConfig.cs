/*
 * Wraps two groups of Oracle stored procedures for group configuration records. One path saves
 * changed rows, and two paths read records back into DataSets. Each public method reports through
 * the out stringStatus, and the callers here treat only the literal "SUCCESS" as success.
 * Exceptions go to objCommonFunction.Exception, which fills both out values. The save path opens a
 * connection on the shared objODBManager, starts a transaction, builds one parameter array per row
 * with PSE1401A0_Group_Config and hands it to SaveData. The read paths set the manager's command
 * fields and call GetDataAdapter.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration 
{
	public class clsGroupConfig
	{
		/// <summary>
		/// Shared by every method. SaveData reads the OraclParameters set just before it, and
		/// GetDataAdapter runs whatever _stringCommand and _objCommandType were last assigned.
		/// </summary>
		clsOracleDataBaseManager objODBManager;
		clsCommonFunction objCommonFunction;
		
		/// <summary>
		/// Passed only as starting values of the InputOutput error parameters. Nothing in this
		/// class assigns them, so they keep the String default.
		/// </summary>
		String stringErrorCode;
		String stringErrorMsg;
		String stringErrorDetails;

		public clsGroupConfig(){
			
			objODBManager = new clsOracleDataBaseManager();
			objCommonFunction = new clsCommonFunction();
		}
		~clsGroupConfig(){} 
		
		
		/// <summary>
		/// Saves the rows of table "t3" in objDataSet inside one transaction and returns the last
		/// status. If no row qualifies, the result is the "SUCCESS" from OpenConnection. If "t3" is
		/// absent, the resulting exception is handled by the catch below, which returns null.
		/// </summary>
		public String PSE1401_GroupConfigManipulationR1V1(DataSet objDataSet, String[] stringInfo,out String stringStatus,out String[] stringOutputResult ) 
		{
			OracleTransaction objTransaction;
			DataRow objDataRow;
			String stringCommandText;
			int r;
			try
			{
				objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult ) ;
				if(stringStatus!="SUCCESS")return stringStatus;
				
				// The transaction spans the whole loop, so Commit runs only once every qualifying
				// row has been saved.
				objTransaction = objODBManager.objOraclConnection.BeginTransaction() ;
				
				for (r=0;r<objDataSet.Tables["t3"].Rows.Count;r++)
				{
					objDataRow =objDataSet.Tables["t3"].Rows[r]; 
					// Rows whose dml_indicator is empty are skipped. A DBNull value also gives ""
					// through ToString and is skipped too.
					if(objDataRow["dml_indicator"].ToString()!="")
					{
						objODBManager.OraclParameters=PSE1401A0_Group_Config(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);		
						// An early return on any failed row skips Commit, but the finally block
						// still disposes the connection.
						if(stringStatus!="SUCCESS")return stringStatus;
				
						objODBManager.SaveData(stringCommandText,stringInfo, out stringStatus,out stringOutputResult);
						if(stringStatus!="SUCCESS")return stringStatus;
					}
				}
				
				// Reached only when every row returned "SUCCESS", so the value returned next is
				// SaveData's status for the last row saved.
				objTransaction.Commit() ;
				return stringStatus;
								
			}
			catch(Exception e)
			{
				objCommonFunction.Exception(stringInfo,e,out stringStatus,out stringOutputResult);
				// On an exception the return value is null, while stringStatus and
				// stringOutputResult carry what the Exception helper set.
				return null;
			}
			finally
			{
				// Runs on every exit path, including the early returns, so the connection opened
				// above is always handed back for disposal.
				objODBManager.DisposeConnection(stringInfo);
				objTransaction=null;objDataRow=null;
				stringCommandText=null;r=0;
			}
		}
		
		 /// <summary>
		 /// Builds the 37-slot argument list for PSE1401A0.group_config from one row. The command
		 /// text is set before the try, so it is assigned even when the result is null. The row
		 /// needs the columns bed_dom_id, id, p_label, delmark, rowid and dml_indicator. A missing
		 /// column makes the DataRow indexer throw, which ends in the catch with a null result.
		 /// </summary>
		 public OracleParameter[] PSE1401A0_Group_Config(DataRow objDataRow,String[] stringInfo,out String stringCommandText,out String stringStatus,out String[] stringOutputResult)
	     {
	  		stringCommandText="PSE1401A0.group_config";
	  		try
			{
				
				// Index layout: 1–4 are filled here, ReferenceFieldInfo starts at 5, this method
				// resumes at 20–22, AuditTrialInfo starts at 23, this method resumes at 29–36, and
				// 0 holds the return value.
				OracleParameter[] objOraclParameters=new OracleParameter[37];
		
				
		        objOraclParameters[1]=new OracleParameter("p_bed_be_id", OracleDbType.Varchar2);
          		objOraclParameters[1].Value=stringInfo[1];
		        objOraclParameters[2]=new OracleParameter("p_bed_dom_id", OracleDbType.Varchar2);
          		objOraclParameters[2].Value=objDataRow["bed_dom_id"].ToString();
		        objOraclParameters[3]=new OracleParameter("p_id", OracleDbType.Varchar2);
          		objOraclParameters[3].Value=objDataRow["id"].ToString();
		        objOraclParameters[4]=new OracleParameter("p_label", OracleDbType.Varchar2);
          		objOraclParameters[4].Value=objDataRow["p_label"].ToString();
		  
		  		// The helper writes into the same array from the given start index. If its status
		  		// is not "SUCCESS", this method returns null and keeps the helper's status.
		  		objCommonFunction.
					ReferenceFieldInfo(5,objDataRow,stringInfo,objOraclParameters,out stringStatus,out stringOutputResult);
		  		    if(stringStatus!="SUCCESS")return null;
		  		    
		        objOraclParameters[20]=new OracleParameter("p_delmark", OracleDbType.Varchar2);
          		objOraclParameters[20].Value=objDataRow["delmark"].ToString();
		        objOraclParameters[21]=new OracleParameter("p_gw_status", OracleDbType.Varchar2);
          		// Every saved row is sent with gw_status "UNSEND" and data source "APPLICATION",
          		// whatever the row holds.
          		objOraclParameters[21].Value="UNSEND";
		 		objOraclParameters[22]=new OracleParameter("g_data_source", OracleDbType.Varchar2);
          		objOraclParameters[22].Value="APPLICATION";
		  
		  		objCommonFunction.
					AuditTrialInfo(23,objDataRow,stringInfo,objOraclParameters,out stringStatus,out stringOutputResult);
		  		   	if(stringStatus!="SUCCESS")return null;
		  		    
		 		objOraclParameters[29]=new OracleParameter("g_module_name", OracleDbType.Varchar2);
		 		objOraclParameters[29].Value="COLLABORATION";
		        objOraclParameters[30]=new OracleParameter("p_update_id", OracleDbType.Varchar2);
          		objOraclParameters[30].Value="Y";
		        objOraclParameters[31]=new OracleParameter("p_rowid", OracleDbType.Varchar2);
          		objOraclParameters[31].Value=objDataRow["rowid"].ToString();
		        // p_commit is "N". The caller commits its own transaction once, after all rows are
		        // saved.
		        objOraclParameters[32]=new OracleParameter("p_commit", OracleDbType.Varchar2);
          		objOraclParameters[32].Value="N";
		        // The error outputs are InputOutput with sizes 100, 4000 and 4000, so the
		        // procedure can return text up to those lengths.
		        objOraclParameters[33]=new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
          		objOraclParameters[33].Direction = ParameterDirection.InputOutput;
          		objOraclParameters[33].Value=stringErrorCode;
		        objOraclParameters[34]=new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
          		objOraclParameters[34].Direction = ParameterDirection.InputOutput;
          		objOraclParameters[34].Value=stringErrorMsg;
		        objOraclParameters[35]=new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
          		objOraclParameters[35].Direction = ParameterDirection.InputOutput;
          		objOraclParameters[35].Value=stringErrorDetails;
		  		objOraclParameters[36]=new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);
          		objOraclParameters[36].Value=objDataRow["dml_indicator"].ToString();

		  		// Slot 0 is created last, but the array is complete only once it exists, because
		  		// the success status is set just after.
		  		objOraclParameters[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
          		objOraclParameters[0].Direction=ParameterDirection.ReturnValue;
		  
          		stringStatus="SUCCESS";
          		stringOutputResult=null;
          		return objOraclParameters;
			}
			catch(Exception e)
			{
				objCommonFunction.Exception(stringInfo,e,out stringStatus,out stringOutputResult);
				return null;
			}
			finally
			{
			}
		  
		  	
		 	
	 	}
	    /// <summary>
	    /// Returns the group configuration list that the procedure selects for p_condition. It
	    /// returns null when GetDataAdapter reports any status other than "SUCCESS".
	    /// </summary>
	    public DataSet PSE1401A1_GetGroupConfigListsR1V1( String stringExpression,String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
		{
			OracleParameter [] objOraclParameters;
			DataSet objDataSet=new DataSet();
			try
			{

				// The command is stored on the shared manager rather than passed in, so it must be
				// set before GetDataAdapter runs.
				objODBManager._stringCommand="PSE1401A1.get_group_config_lists";
				objODBManager._objCommandType=System.Data.CommandType.StoredProcedure;
			
				objOraclParameters=new OracleParameter[7];

			    objOraclParameters[0]=new OracleParameter("p_bed_be_id", OracleDbType.Varchar2);
          		objOraclParameters[0].Value=stringInfo[1];
          		
			    objOraclParameters[1]=new OracleParameter("p_condition", OracleDbType.Varchar2);
          		objOraclParameters[1].Value=stringExpression;
				// The result rows come back through this output RefCursor, which GetDataAdapter
				// turns into the DataSet.
				objOraclParameters[4]=new OracleParameter("p_cursor",  OracleDbType.RefCursor, 500);
          		objOraclParameters[4].Direction=ParameterDirection.Output;

				
		        objOraclParameters[5]=new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
          		objOraclParameters[5].Direction = ParameterDirection.InputOutput;
          		objOraclParameters[5].Value=stringErrorMsg;
          		    
                objDataSet= objODBManager.GetDataAdapter(objOraclParameters,stringInfo,out stringStatus,out  stringOutputResult);
          		if(stringStatus!="SUCCESS")return null;
				return objDataSet;
			}
			catch(Exception e)
			{
				objCommonFunction.Exception(stringInfo,e,out stringStatus,out stringOutputResult);
				return null;
			}
			finally
			{
           		objOraclParameters=null;
           		// Clearing the locals here does not affect the caller, because the return value
           		// was already taken from objDataSet before finally runs.
           		objDataSet=null;objOraclParameters=null;
		  	}
		}
		
		
	 	/// <summary>
	 	/// Reads every group configuration record for one domain through get_group_config_all.
	 	/// Three RefCursors come back, so the DataSet may hold one table per cursor.
	 	/// </summary>
	 	public DataSet PSE1401A1_GetGroupConfigLastRecordR1V1(String stringBed_Dom_ID,String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
		{
		  	OracleParameter [] objOraclParameters;
			DataSet objDataSet=new DataSet();
			try
			{
			
				objODBManager._stringCommand="PSE1401A1.get_group_config_all";
				objODBManager._objCommandType=System.Data.CommandType.StoredProcedure;

			    objOraclParameters=new OracleParameter[10];
			    objOraclParameters[1]=new OracleParameter("p_bed_be_id", OracleDbType.Varchar2,950);
          		objOraclParameters[1].Direction=ParameterDirection.Input;
          		objOraclParameters[1].Value=stringInfo[1];
			    objOraclParameters[2]=new OracleParameter("p_bed_dom_id", OracleDbType.Varchar2,950);
          		objOraclParameters[2].Direction=ParameterDirection.Input;
          		objOraclParameters[2].Value=stringBed_Dom_ID;
				// The three cursors are InputOutput rather than Output; each is filled by the
				// procedure.
				objOraclParameters[3]=new OracleParameter("p_cursor",  OracleDbType.RefCursor,950);
          		objOraclParameters[3].Direction=ParameterDirection.InputOutput;
				objOraclParameters[4]=new OracleParameter("p_cursor_1", OracleDbType.RefCursor,950);
          		objOraclParameters[4].Direction=ParameterDirection.InputOutput;
				objOraclParameters[5]=new OracleParameter("p_cursor_2", OracleDbType.RefCursor,950);
          		objOraclParameters[5].Direction=ParameterDirection.InputOutput;	          		 	
		        objOraclParameters[6]=new OracleParameter("g_module_name", OracleDbType.Varchar2,950);
          		objOraclParameters[6].Value="COLLOBORATION";
		        
		        objOraclParameters[7]=new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
          		objOraclParameters[7].Direction = ParameterDirection.InputOutput;
          		objOraclParameters[7].Value=stringErrorCode;
		        objOraclParameters[8]=new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
          		objOraclParameters[8].Direction = ParameterDirection.InputOutput;
          		objOraclParameters[8].Value=stringErrorMsg;
		        objOraclParameters[9]=new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
          		objOraclParameters[9].Direction = ParameterDirection.InputOutput;
          		objOraclParameters[9].Value=stringErrorDetails;
		  
          		objOraclParameters[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
          		objOraclParameters[0].Direction=ParameterDirection.ReturnValue;
		  
                // Unlike the list method, the status is not checked here, so callers must test
                // stringStatus before using the returned DataSet.
                objDataSet= objODBManager.GetDataAdapter(objOraclParameters,stringInfo,out stringStatus,out  stringOutputResult);
          		
				return objDataSet;
			}
			catch(Exception e)
			{
				objCommonFunction.Exception(stringInfo,e,out stringStatus,out stringOutputResult);
				return null;
			}
			finally
			{
           		objOraclParameters=null;
           		objDataSet=null;objOraclParameters=null;
           		
		  	}
		}
	  	
	  	
	}
}
