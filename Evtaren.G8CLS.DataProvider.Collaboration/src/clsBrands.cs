/*
 * Writes brand rows from a DataSet into Oracle through stored procedures and reads brand lists
 * back. Each save method opens the shared manager's connection, sorts table 0 by DML_INDICATOR and
 * starts one transaction. For each row it asks a matching builder for an OracleParameter array,
 * puts that array on the manager and calls SaveData with the procedure name the builder returned.
 * The transaction is committed only after every row succeeds. Several methods overwrite
 * stringInfo[1] with a target business unit and restore it in finally. Failures come back through
 * stringStatus and stringOutputResult, which the exception helper fills when something throws.
 */
using System;
using System.Data;
using System.Configuration;

using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	/// <summary>
	/// Every method works through the one manager and helper made in the constructor. The fields
	/// below keep their values between calls on the same instance, so a value left by one call can
	/// still be present in the next.
	/// </summary>
	public class clsBrands
	{
		/// <summary>
		/// Shared database manager. The save methods open and dispose its connection. Every method
		/// sets its OraclParameters, or its command name and type, just before asking it to run
		/// something.
		/// </summary>
		clsOracleDataBaseManager objODBManager;
		/// <summary>
		/// Helper used to draw sequence IDs, convert dates, fill the reference and audit parameter
		/// blocks, and turn a caught exception into the stringStatus and stringOutputResult pair.
		/// </summary>
		clsCommonFunction objCommonFunction;
		/// <summary>
		/// Receives the ID returned by SaveData in the CMR1V1 save path and seeds the p_id_1
		/// parameter. Because it is a field, it keeps its value between calls on the same instance.
		/// The R2V1 save path declares a local with the same name that hides it.
		/// </summary>
		string stringPrimaryID;
		/// <summary>
		/// This field and the two below are read only as the starting values of the InputOutput
		/// error parameters that every builder and the last-record query add.
		/// </summary>
		string stringErrorCode; 
		string stringErrorMsg;
		string stringErrorDetails;

		public clsBrands()
		{
			// One manager and one helper per instance. The manager holds the connection and the
			// current parameters, so two calls running at once on the same instance would share
			// them.
			objODBManager=new clsOracleDataBaseManager();
			objCommonFunction= new clsCommonFunction();	
		}

		/// <summary>
		/// The finalizer does no work. Connection cleanup happens in the finally block of each save
		/// method through DisposeConnection.
		/// </summary>
		~clsBrands()
		{}
		#region Brand
		
		#region PCL1109 Record Alteration
			
		/// <summary>
		/// Saves every row with a non-empty DML_INDICATOR in one transaction, using
		/// PCL1109A0_BrandsR1V1 for the parameters. It returns the last status. That is SUCCESS
		/// from OpenConnection when no row qualifies, or the first non-SUCCESS status, which
		/// returns before Commit. A thrown exception returns null, with the status pair set by the
		/// helper.
		/// </summary>
		public string PCL1109_BrandsManipulationR1V1(DataSet objDataSet,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{			
			OracleTransaction objOracleTransaction=null;
			DataRow objDataRow;
			DataRow[] objDataRowSortingResult= new DataRow[5];
			string stringCommandText;
			int intRowsCounter;
			
			try
			{
				// stringInfo is passed unchanged to every manager and helper call. Index 1 is the
				// business unit sent as p_be_id, and index 0 is also read by the builder.
				objODBManager.OpenConnection(stringInfo, out stringStatus,out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return stringStatus;

				// Sorting by DML_INDICATOR ascending puts rows with no indicator first, then D,
				// then I, then U. So deletes are sent before inserts, and inserts before updates.
				// Example: rows in table order U, I, D are processed as D, I, U.
				objDataRowSortingResult=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");
				// Every SaveData call below runs on this connection, and the transaction is
				// committed once at the end rather than after each row.
				objOracleTransaction= objODBManager.objOraclConnection.BeginTransaction();

																						
				for(intRowsCounter=0;intRowsCounter<objDataRowSortingResult.Length;intRowsCounter++)
				{
					objDataRow=objDataRowSortingResult[intRowsCounter];
					// Rows whose indicator is empty, including DBNull whose ToString is empty, are
					// skipped without any database call.
					if(objDataRow["dml_indicator"].ToString()!="")
					{						
						// The builder also returns the procedure name through stringCommandText.
						// SaveData then runs that name with the parameters just placed on the
						// manager, so the two calls must stay paired for each row.
						objODBManager.OraclParameters=PCL1109A0_BrandsR1V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
						if(stringStatus!="SUCCESS")
							return stringStatus;
						// A failure here returns before Commit, so the rows already sent in this
						// call are not committed by this method.
						objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,out stringOutputResult );
						if(stringStatus!="SUCCESS")
							return stringStatus;
					}
				}
				objOracleTransaction.Commit();
				return stringStatus;
			}
			catch(Exception exceptionThrown)
			{
				// The helper sets stringStatus and stringOutputResult from the exception, but the
				// method returns null. Callers therefore have to look at stringStatus, not only at
				// the return value.
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				// finally runs on every exit, including the early returns above, so
				// DisposeConnection is called even when Commit was never reached.
				objODBManager.DisposeConnection(stringInfo);
				objDataRowSortingResult=null;
				objOracleTransaction=null;
				objDataRow=null;
				stringCommandText=null;
				intRowsCounter=0;
			}
		}


		/**
		  \n--------------------------------------------------------------------------------------------\n
		 *  Method 		 : PCL1109A0_BrandsR1V1
		   \n
		 *  Arguments 	 : 
		   \n						(1) DataRow	
		   \n						(2) String []		              Contains the log information
		 *					        (3) Output Parameter
		   \n					        (4) Output Parameter
		   \n					        (5) Output Parameter
		   \n	
		 *  File Name	 : clsBrands.cs
		   \n
		 *  Description  : This method gives the Oracle parameters which will be used to
		 *				   save a record into the Brands table
		  \n
		 *  Revision Number : 1
		  \n--------------------------------------------------------------------------------------------\n
		**/
		//Revision Number : 1
		public OracleParameter[] PCL1109A0_BrandsR1V1(DataRow objDataRow,string[] stringInfo, out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			// The procedure name is assigned before the try so that the out parameter is set on
			// every path, including the catch.
			stringCommandText="PCL1109A0.brands";
			try
			{
				// Slot 0 is the return value and is added last. This method leaves slots 6 to 20
				// and 24 to 29 unset; the reference and audit helpers are handed the start indexes
				// 6 and 24 for those ranges.
				OracleParameter[] objParameter =new OracleParameter[43];

				//Business Unit
				objParameter[1]= new OracleParameter("p_be_id",OracleDbType.Varchar2);
				// Index 1 of stringInfo is the business unit. Callers that loop over several units
				// change it before each call.
				objParameter[1].Value=stringInfo[1];

				//Brand Id
				objParameter[2]= new OracleParameter("p_id",OracleDbType.Varchar2);

				// Only inserts can get a generated ID. The ID comes from GenerateSequences when
				// stringInfo[0] starts with none of the three listed prefixes and the
				// CountryLocSeq setting is exactly Y. In every other case the row's own id is
				// sent. Example: CountryLocSeq Y and no matching prefix gives a generated ID; a
				// missing CountryLocSeq gives the row id.
				if(objDataRow["dml_indicator"].ToString()=="I")
				{
					//Check whether Configuration have enabled Country Loc Seq
					if(!stringInfo[0].StartsWith("G8CLSR1V9") && !stringInfo[0].StartsWith("G8CLSR1V10") && !stringInfo[0].StartsWith("G8CLSR1V21") && ConfigurationManager.AppSettings["CountryLocSeq"]!=null && ConfigurationManager.AppSettings["CountryLocSeq"].ToString()=="Y")
					{
						// The generated ID goes only into the parameter; the row's id column keeps
						// its old value.
						objParameter[2].Value=objCommonFunction.GenerateSequences("BRAND","BRAND","Y",stringInfo,out stringStatus,out stringOutputResult);
						if(stringStatus!="SUCCESS")
							return null;
					}
					else
						objParameter[2].Value=objDataRow["id"].ToString();
				}
				else
					objParameter[2].Value=objDataRow["id"].ToString();										

				//Manufacturer Id
				objParameter[3]= new OracleParameter("p_manufacturer_id",OracleDbType.Varchar2);
				// Row values pass through ToString, so a DBNull column is sent as an empty string
				// rather than as a database null. The two date parameters below are the exception
				// to this.
				objParameter[3].Value=objDataRow["manufacturer_id"].ToString();
				
				//Becty Id
				objParameter[4]= new OracleParameter("p_becty_id",OracleDbType.Varchar2);
				objParameter[4].Value=objDataRow["becty_id"].ToString();
				
				//Description
				objParameter[5]= new OracleParameter("p_remarks",OracleDbType.Varchar2);
				objParameter[5].Value=objDataRow["remarks"].ToString();
				
				//Add Reference Information
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				// The reference helper reports through the same status pair. A failure ends the
				// builder with null, and the save method then returns that status without calling
				// SaveData.
				if(stringStatus!="SUCCESS")
					return null;
				
				//Delete Mark
				objParameter[21]= new OracleParameter("p_delmark",OracleDbType.Varchar2);
				// The delete mark is fixed at N here whatever the row holds. The V6 and CM
				// builders read it from the row's delmark column instead.
				objParameter[21].Value="N"; 
				
				//Global Warehouse Status
				objParameter[22]= new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				objParameter[22].Value="UNSEND";

				//Global Data source
				objParameter[23]= new OracleParameter("g_data_source",OracleDbType.Varchar2);
				objParameter[23].Value="APPLICATION";

				//Add Audit Trial Parameters
				objCommonFunction.AuditTrialInfo(24,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				// AuditTrialInfo starts at slot 24, and this method resumes at slot 30. The other
				// builders call AuditTrialInfo1 for the same range.
				if(stringStatus!="SUCCESS")
					return null;
					
				//Host System ID
				objParameter[30]= new OracleParameter("p_host_sys_id",OracleDbType.Varchar2);
				objParameter[30].Value=objDataRow["host_sys_id"].ToString();

				//Date Suspended
				objParameter[31]= new OracleParameter("p_date_suspended",OracleDbType.Date);
				// An empty date value, which includes DBNull, sends a null Value. Otherwise
				// ConvertToOracleDate converts the text, and a non-SUCCESS status from it ends the
				// builder with null.
				if(objDataRow["date_suspended"].ToString()!="")
				{
					objParameter[31].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_suspended"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[31].Value=null;
				
				//Date Delisted
				objParameter[32]= new OracleParameter("p_date_delisted",OracleDbType.Date);
				if(objDataRow["date_delisted"].ToString()!="")
				{				
					objParameter[32].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_delisted"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[32].Value=null;

				//BectyL Id
				objParameter[33]= new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
				objParameter[33].Value=objDataRow["bectyl_id"].ToString();
				//Description
				objParameter[34]= new OracleParameter("p_description",OracleDbType.Varchar2);
				objParameter[34].Value=objDataRow["description"].ToString();


				objParameter[35]= new OracleParameter("g_module_name",OracleDbType.Varchar2);
				objParameter[35].Value="COLLABORATION";
				//Local Status
				objParameter[36]= new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objParameter[36].Value="Y";
				objParameter[37]= new OracleParameter("p_rowid",OracleDbType.Varchar2);
				objParameter[37].Value=objDataRow["rowid"].ToString();
				
				objParameter[38]= new OracleParameter("p_commit",OracleDbType.Varchar2);
				// p_commit is sent as N. The commit is made once by the calling save method,
				// through its OracleTransaction, after all rows.
				objParameter[38].Value="N";

				// The three error parameters are InputOutput with sizes 100, 4000 and 4000. Those
				// sizes are the longest texts the procedure can hand back in them.
				objParameter[39]= new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objParameter[39].Direction=ParameterDirection.InputOutput;
				objParameter[39].Value=stringErrorCode;

				objParameter[40]= new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objParameter[40].Direction=ParameterDirection.InputOutput;
				objParameter[40].Value=stringErrorMsg;

				objParameter[41]= new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objParameter[41].Direction=ParameterDirection.InputOutput;
				objParameter[41].Value=stringErrorDetails;

				objParameter[42]= new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				objParameter[42].Value=objDataRow["dml_indicator"].ToString();

				// Return value
				objParameter[0]= new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				// Although it is created last, it sits at index 0, so it comes first in the
				// parameter array.
				objParameter[0].Direction=ParameterDirection.ReturnValue;

				// On success stringOutputResult is cleared to null, and the save method goes on to
				// SaveData.
				stringStatus="SUCCESS";
				stringOutputResult=null;			
				return objParameter;
			}
			catch (Exception exceptionThrown )
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);					
				// On a throw the partly filled array is discarded and null is returned, which the
				// save method treats like any other builder failure.
				return null;
			}
			finally
			{}
		}//End of PCL1109A0_BrandsR1V1
		#endregion

		#region PCL1109 Display Selected Records
		/*
						\n --------------------------------------------------------------------------------------------\n
						 *  Method         : PCL1109A1_GetBrandsListsR1V1()
						  \n
						 *  Arguments      : 
						  \n						(1) String
						  \n						(2) String
						  \n						(3) String []					    // Contains the log information
						  \n						(4) Int
						  \n						(5) Int
						  \n						(6) Out Int
						  \n						(7) Out String
						  \n						(8) Out String []
						  \n
						 *  File Name      : clsBrands.cs
						  \n
						 *  Description    : This method retrieve all the records from Brands
						  \n                       that matches the specified expression
						  \n                       on a range basis. The range selection is based on the 
						  \n                       Starting record number and Number of records to be retrieved.
						  \n
						 *  Revision Number: 1
						  \n --------------------------------------------------------------------------------------------\n
						*/
		// Revision Number: 1
		public DataSet PCL1109A1_GetBrandsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,out string stringStatus, out string[] stringOutputResult)
		{
			// GetDataAdapter receives only the parameter array. So the procedure name and command
			// type are set on the shared manager first, replacing whatever an earlier call left
			// there.
			objODBManager._stringCommand="PCL1109A1.get_brands_list";
			objODBManager._objCommandType=CommandType.StoredProcedure;

			OracleParameter[] objOraclParameter;
			DataSet DSWarehousePackaging = new DataSet();
			// The count starts at 0 so that it is defined on every exit, including the early null
			// return and the catch.
			intRecordCount=0;

			try
			{
				objOraclParameter=new OracleParameter[8];
					
				// OracleParameter for Business Unit
				objOraclParameter[0]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
				// The business unit for the query is stringInfo[1], the same index the save
				// methods overwrite while they run.
				objOraclParameter[0].Value=stringInfo[1];

				// OracleParameter for From Record No
				objOraclParameter[1]=new OracleParameter("p_from_rec_no",OracleDbType.Int32);
				objOraclParameter[1].Value=intRecordFrom;

				// OracleParameter for To Record No
				objOraclParameter[2]=new OracleParameter("p_to_rec_no",OracleDbType.Int32);
				objOraclParameter[2].Value=intRecordTo;

				// OracleParameter for Condition
				objOraclParameter[3]=new OracleParameter("p_condition",OracleDbType.Varchar2);
				// The condition and order-by texts are passed to the procedure as Varchar2 values.
				// They are not built into any command text here.
				objOraclParameter[3].Value=stringExpression;

				// OracleParameter for Order By
				objOraclParameter[4]=new OracleParameter("p_order_by",OracleDbType.Varchar2);
				objOraclParameter[4].Value=stringOrderBy;

				// OracleParameter for Count
				objOraclParameter[5]=new OracleParameter("p_count",OracleDbType.Int32);
				// p_count is Output, so the 0 placed in Value is only a placeholder. The real
				// count is read back after GetDataAdapter returns.
				objOraclParameter[5].Direction=ParameterDirection.Output;
				objOraclParameter[5].Value=intRecordCount;

				// OracleParameter for Cursor
				objOraclParameter[6]=new OracleParameter("p_cursor", OracleDbType.RefCursor,500);
				// The result rows come back through this RefCursor output parameter.
				objOraclParameter[6].Direction=ParameterDirection.Output;

				// OracleParameter for Error_msg
				objOraclParameter[7]= new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objOraclParameter[7].Direction=ParameterDirection.InputOutput;
				objOraclParameter[7].Value=stringErrorMsg;

				// Method that accepts Oracle Parameters and execute the given Oracle
				DSWarehousePackaging = objODBManager.GetDataAdapter(objOraclParameter,stringInfo, out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
				// TryParse sets the count to 0 when the returned text is not an integer. Example:
				// a returned value of 125 gives 125, while text that is not a number gives 0.
				int.TryParse(objOraclParameter[5].Value.ToString(), out intRecordCount);
				return DSWarehousePackaging;
			}
			catch (Exception exceptionThrown)
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				// Clearing these locals in finally has no effect on the DataSet that was already
				// chosen as the return value.
				stringOrderBy=null;
				objOraclParameter=null;
				DSWarehousePackaging=null;
			}
		}//End of PCL1109A1_GetBrandsListsR1V1()		
		
		/*
						\n --------------------------------------------------------------------------------------------\n
						 *  Method         : PCL1109A1_GetBrandsLastRecordR1V1()
						  \n
						 *  Arguments      : 
						  \n						(1) String
						  \n						(2) String []		            // Contains the log information
						  \n						(3) Out String
						  \n						(4) Out String []
						  \n
						 *  File Name      : clsBrands.cs
						  \n
						 *  Description    : This method retrieves the Brand record
						  \n                       with the Brand ID that is passed to this method
						  \n
						 *  Revision Number: 1
						  \n --------------------------------------------------------------------------------------------\n
						*/
		// Revision Number: 1
		public DataSet PCL1109A1_GetBrandsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			// Same setup as the list query: the procedure name and command type are placed on the
			// manager before GetDataAdapter runs.
			objODBManager._stringCommand="PCL1109A1.get_brands_all";
			objODBManager._objCommandType=CommandType.StoredProcedure;

			OracleParameter[] objOraclParameter;
			DataSet DSWarehousePackaging = new DataSet();


			try
			{
				objOraclParameter=new OracleParameter[8];

				// Slots 1 to 7 are filled first, and slot 0, the return value, last. The inputs
				// carry a size of 950.
				objOraclParameter[1]= new OracleParameter("p_be_id",OracleDbType.Varchar2,950);
				objOraclParameter[1].Direction=ParameterDirection.Input;
				objOraclParameter[1].Value=stringInfo[1];
				objOraclParameter[2]= new OracleParameter("p_id",OracleDbType.Varchar2,950);
				objOraclParameter[2].Direction=ParameterDirection.Input;
				objOraclParameter[2].Value=stringID;

				objOraclParameter[3]= new OracleParameter("p_cursor",OracleDbType.RefCursor,950);
				// This cursor is InputOutput, whereas the list query declares its cursor as
				// Output. It returns the record for stringID in the unit given by stringInfo[1].
				objOraclParameter[3].Direction=ParameterDirection.InputOutput;

				objOraclParameter[4]= new OracleParameter("g_module_name",OracleDbType.Varchar2,950);
				objOraclParameter[4].Direction=ParameterDirection.Input;
				objOraclParameter[4].Value="COLLOBORATION";

				objOraclParameter[5]= new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objOraclParameter[5].Direction=ParameterDirection.InputOutput;
				objOraclParameter[5].Value=stringErrorCode;

				objOraclParameter[6]= new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objOraclParameter[6].Direction=ParameterDirection.InputOutput;
				objOraclParameter[6].Value=stringErrorMsg;

				objOraclParameter[7]= new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objOraclParameter[7].Direction=ParameterDirection.InputOutput;
				objOraclParameter[7].Value=stringErrorDetails;
				// return value
				objOraclParameter[0]= new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOraclParameter[0].Direction=ParameterDirection.ReturnValue;

				// Method that accepts Oracle Parameters and execute the given Oracle
				DSWarehousePackaging = objODBManager.GetDataAdapter(objOraclParameter,stringInfo, out stringStatus,out stringOutputResult);
				if(stringStatus != "SUCCESS")
					return null;
				// On SUCCESS the DataSet from GetDataAdapter is returned as it is; no count is
				// read here.
				return DSWarehousePackaging;
			}
			catch (Exception exceptionThrown)
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				objOraclParameter=null;
				DSWarehousePackaging=null;
				objOraclParameter=null;
			}
		}//End of PCL1109A1_GetBrandsLastRecordR1V1
		#endregion

		#endregion//Brand
		#region Brand102
		#region PCL1109 Record Alteration
		/**
		\n--------------------------------------------------------------------------------------------\n
		*  Method 		 : PCL1109_BrandsManipulationR2V1()
		\n
		*  Arguments 	 : 
		\n						(1) DataSet
		\n						(2) String []
		\n						(3) String []
		\n						(4) String []
		\n						(5) Out Parameter
		\n						(6) Out Parameter
		*			
		*  File Name	 : clsBrands.cs
		\n
		*  Description  : This method saves the Brand records into each selected business unit
		\n                      and marks the updated records as deleted in the unchecked business units.
		\n
		*  Revision Number : 1
		\n--------------------------------------------------------------------------------------------\n
		**/
		// Revision Number: 1
		public string PCL1109_BrandsManipulationR2V1(DataSet objDataSet,string[] stringBusinessUnits,string[] stringBusinessUnitsUnChecked,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{			
			OracleTransaction objOracleTransaction=null;
			DataRow objDataRow;
			DataRow[] objDataRowSortingResult= new DataRow[5];
			string stringCommandText;
			int intRowsCounter;

			string stringBusinessUnitSaved = ""; 
			string stringID = "";
			// This local hides the stringPrimaryID field, and nothing below assigns it. So it
			// stays empty, and stringID stays empty with it.
			string stringPrimaryID = ""; 
			int intCount = 0;
			string stringOldBE_ID = "";

			try
			{
				// stringInfo is the caller's array, and its index 1 is overwritten for each
				// destination unit below. The original value is kept here and put back in finally,
				// so the caller sees it unchanged on every exit.
				stringBusinessUnitSaved = stringInfo[1];

				objODBManager.OpenConnection(stringInfo, out stringStatus,out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return stringStatus;

				objDataRowSortingResult=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");
				objOracleTransaction= objODBManager.objOraclConnection.BeginTransaction();
												
				// Checked units: every row with a non-empty indicator is saved once per unit, in
				// sorted order. Example: 2 units and 3 changed rows give 6 SaveData calls, all in
				// one transaction.
				foreach(string stringDestinationBusinessUnit in stringBusinessUnits)
				{
					// stringOldBE_ID records the first unit in the list, and intCount counts the
					// units visited.
					if(intCount == 0)
						stringOldBE_ID = stringDestinationBusinessUnit;
					intCount ++;
					stringInfo[1] = stringDestinationBusinessUnit;
					for(intRowsCounter=0;intRowsCounter<objDataRowSortingResult.Length;intRowsCounter++)
					{							
						objDataRow=objDataRowSortingResult[intRowsCounter];
						if(objDataRow["dml_indicator"].ToString()!="")
						{
							if(stringPrimaryID != "")
								stringID = stringPrimaryID;

							// For inserts the row's id is replaced with stringID, which is empty
							// here, and this writes into the caller's DataSet. The R2V1 builder
							// draws a sequence ID for every insert and ignores the row id, so the
							// value written here is not the one sent.
							if(objDataRow["dml_indicator"].ToString() == "I")
								objDataRow["id"] = stringID;
							objODBManager.OraclParameters=PCL1109A0_BrandsR2V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
							if(stringStatus!="SUCCESS")
								return stringStatus;
							objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,out stringOutputResult );
							if(stringStatus!="SUCCESS")
								return stringStatus;
						}
					}
				}
				// Unchecked units: a null or empty array skips this pass. Rows are read here in
				// table order, not in the sorted order used above.
				if(stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length>0)
				{
					foreach(string stringDestinationBusinessUnit in stringBusinessUnitsUnChecked)
					{

						stringInfo[1] = stringDestinationBusinessUnit;
						for(intRowsCounter=0;intRowsCounter<objDataSet.Tables[0].Rows.Count;intRowsCounter++)
						{							
							objDataRow=objDataSet.Tables[0].Rows[intRowsCounter];
							if(objDataRow["dml_indicator"].ToString()!="")
							{

								// Insert and update rows are sent with delmark Y; the caller's
								// DataSet is left as it was.
								OracleParameter[] objParameterUnChecked=PCL1109A0_BrandsR2V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
								// The null test comes before the status test because a failed
								// builder returns null. For D rows the delete mark stays N, as the
								// builder set it.
								if(objParameterUnChecked!=null && objDataRow["dml_indicator"].ToString()!="D")
									objParameterUnChecked[21].Value="Y";
								objODBManager.OraclParameters=objParameterUnChecked;
								if(stringStatus!="SUCCESS")
									return stringStatus;
								objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,out stringOutputResult );
								if(stringStatus!="SUCCESS")
									return stringStatus;
							}
						}
					}
				}
				// This commit covers both passes; a failure in either one returns earlier and
				// never reaches it.
				objOracleTransaction.Commit();
				return stringStatus;
			}
			catch(Exception exceptionThrown)
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				objODBManager.DisposeConnection(stringInfo);
				objDataRowSortingResult=null;
				objOracleTransaction=null;
				objDataRow=null;
				// The business unit is restored here so that it is put back after every exit,
				// including a failure inside either loop.
				stringInfo[1] = stringBusinessUnitSaved;
				stringCommandText=null;
				intRowsCounter=0;
				stringID = null;
				stringOldBE_ID = null;
			}
		}//end of PCL1109_BrandsManipulationR2V1()		
		
		//Revision Number:1
		/**
		\n--------------------------------------------------------------------------------------------\n
		*  Method 		 : PCL1109A0_BrandsR2V1()
		\n
		*  Arguments 	 : 
		\n						(1) DataRow	
		\n						(2) String []				// Contains the log information
		\n							(3) Output Parameter
		\n							(4) Output Parameter
		\n							(5) Output Parameter
		\n	
		*  File Name	 : clsBrands.cs
		\n
		*  Description  : This method gives the Oracle parameters which will be used to save a 
		\n				: record into the Brands table
		\n
		*  Revision Number : 1
		\n--------------------------------------------------------------------------------------------\n
		**/
		//Revision Number: 1		
		public OracleParameter[] PCL1109A0_BrandsR2V1(DataRow objDataRow,string[] stringInfo, out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			// Same procedure name and slot layout as the R1V1 builder. It differs in drawing a
			// sequence ID for every insert, with no prefix or setting check, and in calling
			// AuditTrialInfo1.
			stringCommandText="PCL1109A0.brands";
			try
			{
				OracleParameter[] objParameter =new OracleParameter[43];

				//Business Unit
				objParameter[1]= new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objParameter[1].Value=stringInfo[1];
				
				//Brand Id
				objParameter[2]= new OracleParameter("p_id",OracleDbType.Varchar2);

				if(objDataRow["dml_indicator"].ToString()=="I")
				{
					// The save path calls this once per unit for each insert row. The row's own id
					// plays no part for inserts.
					objParameter[2].Value=objCommonFunction.GenerateSequences("BRAND","BRAND","Y",stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[2].Value=objDataRow["id"].ToString();										

				//Manufacturer Id
				objParameter[3]= new OracleParameter("p_manufacturer_id",OracleDbType.Varchar2);
				objParameter[3].Value=objDataRow["manufacturer_id"].ToString();
				
				//Becty Id
				objParameter[4]= new OracleParameter("p_becty_id",OracleDbType.Varchar2);
				objParameter[4].Value=objDataRow["becty_id"].ToString();
				
				//Description
				objParameter[5]= new OracleParameter("p_remarks",OracleDbType.Varchar2);
				objParameter[5].Value=objDataRow["remarks"].ToString();
				
				//Add Reference Information
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				if(stringStatus!="SUCCESS")
					return null;
				
				//Delete Mark
				objParameter[21]= new OracleParameter("p_delmark",OracleDbType.Varchar2);
				// The builder always sets N here. The unchecked pass of the R2V1 save path then
				// overwrites slot 21 with Y by index, so this parameter must stay at index 21.
				objParameter[21].Value="N"; 
				
				//Global Warehouse Status
				objParameter[22]= new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				objParameter[22].Value="UNSEND";

				//Global Data source
				objParameter[23]= new OracleParameter("g_data_source",OracleDbType.Varchar2);
				objParameter[23].Value="APPLICATION";

				//Add Audit Trial Parameters
				objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				if(stringStatus!="SUCCESS")
					return null;
					
				//Host System ID
				objParameter[30]= new OracleParameter("p_host_sys_id",OracleDbType.Varchar2);
				objParameter[30].Value=objDataRow["host_sys_id"].ToString();

				//Date Suspended
				objParameter[31]= new OracleParameter("p_date_suspended",OracleDbType.Date);
				if(objDataRow["date_suspended"].ToString()!="")
				{
					objParameter[31].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_suspended"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[31].Value=null;
				
				//Date Delisted
				objParameter[32]= new OracleParameter("p_date_delisted",OracleDbType.Date);
				if(objDataRow["date_delisted"].ToString()!="")
				{				
					objParameter[32].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_delisted"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[32].Value=null;

				//BectyL Id
				objParameter[33]= new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
				objParameter[33].Value=objDataRow["bectyl_id"].ToString();
				//Description
				objParameter[34]= new OracleParameter("p_description",OracleDbType.Varchar2);
				objParameter[34].Value=objDataRow["description"].ToString();


				objParameter[35]= new OracleParameter("g_module_name",OracleDbType.Varchar2);
				objParameter[35].Value="COLLABORATION";
				//Local Status
				objParameter[36]= new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objParameter[36].Value="Y";
				objParameter[37]= new OracleParameter("p_rowid",OracleDbType.Varchar2);
				objParameter[37].Value=objDataRow["rowid"].ToString();
				
				objParameter[38]= new OracleParameter("p_commit",OracleDbType.Varchar2);
				objParameter[38].Value="N";

				objParameter[39]= new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objParameter[39].Direction=ParameterDirection.InputOutput;
				objParameter[39].Value=stringErrorCode;

				objParameter[40]= new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objParameter[40].Direction=ParameterDirection.InputOutput;
				objParameter[40].Value=stringErrorMsg;

				objParameter[41]= new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objParameter[41].Direction=ParameterDirection.InputOutput;
				objParameter[41].Value=stringErrorDetails;

				objParameter[42]= new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				objParameter[42].Value=objDataRow["dml_indicator"].ToString();

				// Return value
				objParameter[0]= new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objParameter[0].Direction=ParameterDirection.ReturnValue;

				stringStatus="SUCCESS";
				stringOutputResult=null;			
				return objParameter;
			}
			catch (Exception exceptionThrown )
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);					
				return null;
			}
			finally
			{
			}
		}//End of PCL1109A0_BrandsR2V1()
		#endregion
		#endregion
		#region Brand101
		#region PCL1109 Record Alteration
			

		/**
		\n--------------------------------------------------------------------------------------------\n
		*  Method 		 : PCL1109_BrandsManipulationR3V1()
		\n
		*  Arguments 	 : 
		\n						(1) DataSet
		\n						(2) String []
		\n						(3) String []
		\n						(4) Out Parameter
		\n						(5) Out Parameter		
		*			
		*  File Name	 : clsBrands.cs
		\n
		*  Description  : This method saves the records of the specified dataset into the Brands table 
		\n                      of each business unit that is passed to it.
		\n
		*  Revision Number : 1
		\n--------------------------------------------------------------------------------------------\n
		**/
		// Revision Number: 1
		public string PCL1109_BrandsManipulationR3V1(DataSet objDataSet,string[] stringBusinessUnits,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{			
			OracleTransaction objOracleTransaction=null;
			DataRow objDataRow;
			DataRow[] objDataRowSortingResult= new DataRow[5];
			string stringCommandText;
			int intRowsCounter;
			string stringBusinessUnitSaved = ""; 
			try
			{
				//Saved the login business unit into a temporary variable.
				stringBusinessUnitSaved = stringInfo[1];

				objODBManager.OpenConnection(stringInfo, out stringStatus,out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return stringStatus;

				// The rows are sorted once and reused unchanged for every unit in the loop below.
				objDataRowSortingResult=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");
				objOracleTransaction= objODBManager.objOraclConnection.BeginTransaction();

				//Loop for each selected business unit to perform save operation.
				foreach(string stringDestinationBusinessUnit in stringBusinessUnits)
				{

					//Variable is set to the selected business unit.
					stringInfo[1] = stringDestinationBusinessUnit;

					//Loop for the dataset.
					for(intRowsCounter=0;intRowsCounter<objDataRowSortingResult.Length;intRowsCounter++)
					{
						//Get the data row to perform save operation.
						objDataRow=objDataRowSortingResult[intRowsCounter];

						// Unlike the other save paths, there is no check for an empty indicator
						// here. Every row in table 0, changed or not, is sent to each unit, and
						// the builder forces the indicator to I. Example: 3 units and 4 rows give
						// 12 SaveData calls.
						objODBManager.OraclParameters=PCL1109A0_BrandsR3V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
						if(stringStatus!="SUCCESS")
							return stringStatus;
						//Here save operation is called.
						objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,out stringOutputResult );
						if(stringStatus!="SUCCESS")
							return stringStatus;
					}
				}
				// Commit runs only after every unit and every row has returned SUCCESS.
				objOracleTransaction.Commit();
				return stringStatus;
			}
			catch(Exception exceptionThrown)
			{
				//Error function is called 
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				//Disposes the connection.
				objODBManager.DisposeConnection(stringInfo);
				objDataRowSortingResult=null;
				objOracleTransaction=null;
				objDataRow=null;
				//Set the Business Unit to the old business unit before the action is performed.
				stringInfo[1] = stringBusinessUnitSaved;
				stringCommandText=null;
				intRowsCounter=0;
			}
		}//end of PCL1109_BrandsManipulationR3V1()
		
		//Revision Number: 1
		/**
		\n--------------------------------------------------------------------------------------------\n
		*  Method 		 : PCL1109A0_BrandsR3V1()
		\n
		*  Arguments 	 : 
		\n						(1) DataRow	
		\n						(2) String []				// Contains the log information
		\n							(3) Output Parameter
		\n							(4) Output Parameter
		\n							(5) Output Parameter
		\n	
		*  File Name	 : clsBrands.cs
		\n
		*  Description  : This method gives the Oracle parameters which will be used to insert 
		\n				: a record into Brands table
		\n
		*  Revision Number : 1
		\n--------------------------------------------------------------------------------------------\n
		**/
		//Revision Number : 1
		public OracleParameter[] PCL1109A0_BrandsR3V1(DataRow objDataRow,string[] stringInfo, out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			// This builder names the PSC1109A0 package rather than PCL1109A0. The R2V6 save path
			// uses it as well.
			stringCommandText="PSC1109A0.brands";
			try
			{
				OracleParameter[] objParameter =new OracleParameter[43];

				//Business Unit
				objParameter[1]= new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objParameter[1].Value=stringInfo[1];

				//Brand Id
				objParameter[2]= new OracleParameter("p_id",OracleDbType.Varchar2);
			
				// The row id is sent for every row, including inserts, because no sequence is
				// drawn here; the id must already be present in the row.
				objParameter[2].Value=objDataRow["id"].ToString();			

				//Manufacturer Id
				objParameter[3]= new OracleParameter("p_manufacturer_id",OracleDbType.Varchar2);
				objParameter[3].Value=objDataRow["manufacturer_id"].ToString();
				
				//Becty Id
				objParameter[4]= new OracleParameter("p_becty_id",OracleDbType.Varchar2);
				objParameter[4].Value=objDataRow["becty_id"].ToString();
				
				//Description
				objParameter[5]= new OracleParameter("p_remarks",OracleDbType.Varchar2);
				objParameter[5].Value=objDataRow["remarks"].ToString();
				
				//Add Reference Information
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				if(stringStatus!="SUCCESS")
					return null;
				
				//Delete Mark
				objParameter[21]= new OracleParameter("p_delmark",OracleDbType.Varchar2);
				objParameter[21].Value="N"; 
				
				//Global Warehouse Status
				objParameter[22]= new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				objParameter[22].Value="UNSEND";

				//Global Data source
				objParameter[23]= new OracleParameter("g_data_source",OracleDbType.Varchar2);
				objParameter[23].Value="APPLICATION";

				//Add Audit Trial Parameters
				objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				if(stringStatus!="SUCCESS")
					return null;
					
				//Host System ID
				objParameter[30]= new OracleParameter("p_host_sys_id",OracleDbType.Varchar2);
				objParameter[30].Value=objDataRow["host_sys_id"].ToString();

				//Date Suspended
				objParameter[31]= new OracleParameter("p_date_suspended",OracleDbType.Date);
				if(objDataRow["date_suspended"].ToString()!="")
				{
					objParameter[31].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_suspended"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[31].Value=null;
				
				//Date Delisted
				objParameter[32]= new OracleParameter("p_date_delisted",OracleDbType.Date);
				if(objDataRow["date_delisted"].ToString()!="")
				{				
					objParameter[32].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_delisted"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[32].Value=null;

				//BectyL Id
				objParameter[33]= new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
				objParameter[33].Value=objDataRow["bectyl_id"].ToString();
				//Description
				objParameter[34]= new OracleParameter("p_description",OracleDbType.Varchar2);
				objParameter[34].Value=objDataRow["description"].ToString();


				objParameter[35]= new OracleParameter("g_module_name",OracleDbType.Varchar2);
				objParameter[35].Value="COLLABORATION";
				//Local Status
				objParameter[36]= new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objParameter[36].Value="Y";
				objParameter[37]= new OracleParameter("p_rowid",OracleDbType.Varchar2);
				objParameter[37].Value=objDataRow["rowid"].ToString();
				
				objParameter[38]= new OracleParameter("p_commit",OracleDbType.Varchar2);
				objParameter[38].Value="N";

				objParameter[39]= new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objParameter[39].Direction=ParameterDirection.InputOutput;
				objParameter[39].Value=stringErrorCode;

				objParameter[40]= new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objParameter[40].Direction=ParameterDirection.InputOutput;
				objParameter[40].Value=stringErrorMsg;

				objParameter[41]= new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objParameter[41].Direction=ParameterDirection.InputOutput;
				objParameter[41].Value=stringErrorDetails;

				//For new record always the values will be inserted if the action is update in
				//repsective BE's then the procedure will update it.
				objParameter[42]= new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				objParameter[42].Value="I";
                

				// Return value
				objParameter[0]= new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objParameter[0].Direction=ParameterDirection.ReturnValue;

				stringStatus="SUCCESS";
				stringOutputResult=null;			
				return objParameter;
			}
			catch (Exception exceptionThrown )
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);				
				return null;
			}
			finally
			{}
		}//End of PCL1109A0_BrandsR3V1()
		#endregion
		#endregion
		#region Brand Global
		#region Global Versoin 6
		#region PCL1109 Record Alteration - Local to Global Procedure CallSeq
		/*
						\n --------------------------------------------------------------------------------------------\n
						 *  Method 		 : PCL1109_BrandsManipulationR1V6()
						  \n
						 *  Arguments 	 : 
						  \n						(1) DataSet	
						  \n						(2) String []		//Contains the log information						 
						  \n						(3) Output Parameter
						  \n						(4) Output Parameter
						  \n
						 *  File Name	 : clsBrands.cs
						  \n
						 *  Description  : This method saves the Brand records into the login business unit
						  \n				 and into each configured business unit
						  \n
						 *  Revision Number : 1
						  \n--------------------------------------------------------------------------------------------\n
						*/


		// Revision Number: 1
		public string PCL1109_BrandsManipulationR1V6(DataSet objDataSet,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{			
			OracleTransaction objOracleTransaction=null;
			DataRow objDataRow;
			DataRow[] objDataRowSortingResult= new DataRow[5];
			string stringBusinessUnitSaved=string.Empty;
			string stringCommandText=string.Empty;
			string stringInfoBEID=string.Empty;
			//variable represents the field(NORMAL, DELMARK, UNDELMARK)
			string stringImageIndex=string.Empty;
			string stringDmlIndicator=string.Empty;
			string stringDelMark=string.Empty;
				
			int intRowsCounter,intBEIDCounter;
			short snRecordsCount=5;

			//Phase 3A
			int intCommitCounter=0;
			string stringDMLIndicatorCopy= "";
			bool boolCommit=true;
			bool boolExistingRecord=false;
			bool boolCallSeq=false;
			//End of phase 3A

			try
			{
				// NoOfBE sets how many configured units are visited besides the login unit. If the
				// setting is missing, ToString throws and the catch returns null. If the value is
				// outside the short range, Convert.ToInt16 throws.
				snRecordsCount=Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
				stringBusinessUnitSaved = stringInfo[1];
				objODBManager.OpenConnection(stringInfo, out stringStatus,out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return stringStatus;

				objDataRowSortingResult=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");
				objOracleTransaction= objODBManager.objOraclConnection.BeginTransaction();
												
				for(intRowsCounter=0;intRowsCounter<objDataRowSortingResult.Length;intRowsCounter++)
				{							
					objDataRow=objDataRowSortingResult[intRowsCounter];

					// The bound is inclusive, so pass 0 is the login unit and passes 1 to NoOfBE
					// are the configured units. Example: NoOfBE 2 gives three passes for each row:
					// the login unit, then BE_ID1, then BE_ID2.
					for(intBEIDCounter=0; intBEIDCounter <= snRecordsCount;intBEIDCounter++)
					{
						// The indicator and the delete mark are captured at the start of each
						// pass, so the changes made for one unit can be undone before the next.
						stringDmlIndicator = objDataRow["DML_INDICATOR"].ToString();
						stringDelMark = objDataRow["DELMARK"].ToString();

						if(intBEIDCounter>0)
						{
							// The BE_IDn setting gives a unit ID, and that same ID is also the
							// name of a row column whose value says how to treat the row for that
							// unit. A missing setting or column throws, and the method returns
							// null.
							stringInfoBEID=ConfigurationManager.AppSettings["BE_ID"+intBEIDCounter.ToString()].ToString();
							stringImageIndex = objDataRow[stringInfoBEID].ToString();
						}

						// Pass 0 uses the saved login unit with the image NORMAL, which leaves the
						// row as it is.
						if(intBEIDCounter == 0)
						{
							stringInfo[1] = stringBusinessUnitSaved;
							stringImageIndex="NORMAL";
						}
						else
							stringInfo[1] = stringInfoBEID;

						// An empty image value skips this unit for this row, so no parameters are
						// built and no SaveData call is made.
						if(boolCommit && stringImageIndex.Length>0)
						{
							if(stringImageIndex=="DELMARK")
								objDataRow["DELMARK"] = "Y";
							else if(stringImageIndex=="UNDELMARK")
								objDataRow["DELMARK"] = "N";
							else if(stringImageIndex == "I" && objDataRow["DML_INDICATOR"].ToString()=="U")
							{
								objDataRow["DML_INDICATOR"]="I";
							}

							if(objDataRow["DML_INDICATOR"].ToString()!="")
							{
								//Added on 20-jun-2006 for identify callSeq and callback

								if((stringDmlIndicator!="U" && objDataRow["DML_INDICATOR"].ToString()=="I") && boolExistingRecord==false)
								{
									boolExistingRecord=true;
									boolCallSeq=true;
								}
								
								
								// For an insert sent to the unit equal to HQ_BE_ID, the builder
								// generates an ID and writes it into the row's id column. Because
								// id is not restored below, the passes after it for the same row
								// send that generated ID.
								objODBManager.OraclParameters=PCL1109A0_BrandsR1V6(objDataRow, boolCallSeq,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
								if(stringStatus!="SUCCESS")
									return stringStatus;
							
								objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,out stringOutputResult );
								if(stringStatus!="SUCCESS")
									return stringStatus;
									//For Logic->Phase 3A

								objDataRow["DML_INDICATOR"]=stringDmlIndicator;
								// Restoring the captured indicator and delete mark undoes the
								// image changes, so the next unit starts from the row as it was at
								// the start of the pass. The id column is the one value that is
								// left changed.
								objDataRow["DELMARK"]=stringDelMark;
								stringDelMark="";
								stringDmlIndicator="";
							}//End of If(objDataRow["DML_INDICATOR"].ToString()!="")
						}
					}
				}
				// The commit covers every row for every unit; any failure returns before this
				// point.
				objOracleTransaction.Commit();
				return stringStatus;
			}
			catch(Exception exceptionThrown)
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);				
				return null;
			}
			finally
			{
				objODBManager.DisposeConnection(stringInfo);
				objDataRowSortingResult=null;
				objOracleTransaction=null;
				objDataRow=null;
				// The login unit is written back to the caller's stringInfo on every exit.
				stringInfo[1] = stringBusinessUnitSaved;
				stringCommandText=null;
				intRowsCounter=0;
				stringInfoBEID=null;
			}

		}//end of PCL1109_BrandsManipulationR1V6()
		
		//Revision Number : 1
		/**
		\n--------------------------------------------------------------------------------------------\n
		*  Method 		 : PCL1109A0_BrandsR1V6()
		\n
		*  Arguments 	 : 
		\n						(1) DataRow	
		\n						(2) Boolean
		\n						(3) String []				// Contains the log information
		\n							(4) Output Parameter
		\n							(5) Output Parameter
		\n							(6) Output Parameter
		\n	
		*  File Name	 : clsBrands.cs
		\n
		*  Description  : This method gives the Oracle parameters which will be used to insert 
		\n				: a record into Brands table
		\n
		*  Revision Number : 1
		\n--------------------------------------------------------------------------------------------\n
		**/
		//Revision Number : 1
		public OracleParameter[] PCL1109A0_BrandsR1V6(DataRow objDataRow,bool boolCallSeq,string[] stringInfo, out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			// Builder for the V6 paths and for R3V6. Whether an ID is generated depends on the
			// unit being HQ_BE_ID, and the delete mark is taken from the row.
			stringCommandText="PCL1109A0.brands";
			try
			{
				OracleParameter[] objParameter =new OracleParameter[43];

				//Business Unit
				objParameter[1]= new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objParameter[1].Value=stringInfo[1];
				
				//Brand Id
				objParameter[2]= new OracleParameter("p_id",OracleDbType.Varchar2);

				// HQ_BE_ID is read only for inserts, because && stops at a false first test; a
				// missing setting then throws and the builder returns null. Example: an insert for
				// the HQ_BE_ID unit gets a generated ID, while an insert for any other unit sends
				// the row's current id.
				if((objDataRow["dml_indicator"].ToString()=="I") && (stringInfo[1]==ConfigurationManager.AppSettings["HQ_BE_ID"].ToString()))
				{
					// This overload is given objODBManager. The chained assignment puts the same
					// generated value into both the parameter and the row.
					objDataRow["id"]=objParameter[2].Value=objCommonFunction.GenerateSequences("BRAND","BRAND","Y",stringInfo,objODBManager,out stringStatus,out stringOutputResult);
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[2].Value=objDataRow["id"].ToString();										

				//Manufacturer Id
				objParameter[3]= new OracleParameter("p_manufacturer_id",OracleDbType.Varchar2);
				objParameter[3].Value=objDataRow["manufacturer_id"].ToString();
				
				//Becty Id
				objParameter[4]= new OracleParameter("p_becty_id",OracleDbType.Varchar2);
				objParameter[4].Value=objDataRow["becty_id"].ToString();
				
				//Description
				objParameter[5]= new OracleParameter("p_remarks",OracleDbType.Varchar2);
				objParameter[5].Value=objDataRow["remarks"].ToString();
				
				//Add Reference Information
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				if(stringStatus!="SUCCESS")
					return null;
				
				//Delete Mark
				objParameter[21]= new OracleParameter("p_delmark",OracleDbType.Varchar2);
				// Taken from the row, so the DELMARK and UNDELMARK images applied by the V6 save
				// path reach p_delmark.
				objParameter[21].Value=objDataRow["delmark"].ToString(); 
				
				//Global Warehouse Status
				objParameter[22]= new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				objParameter[22].Value="UNSEND";

				//Global Data source
				objParameter[23]= new OracleParameter("g_data_source",OracleDbType.Varchar2);
				objParameter[23].Value="APPLICATION";

				//Add Audit Trial Parameters
				objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				if(stringStatus!="SUCCESS")
					return null;
									
				//Host System ID
				objParameter[30]= new OracleParameter("p_host_sys_id",OracleDbType.Varchar2);
				objParameter[30].Value=objDataRow["host_sys_id"].ToString();

				//Date Suspended
				objParameter[31]= new OracleParameter("p_date_suspended",OracleDbType.Date);
				if(objDataRow["date_suspended"].ToString()!="")
				{
					objParameter[31].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_suspended"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[31].Value=null;
				
				//Date Delisted
				objParameter[32]= new OracleParameter("p_date_delisted",OracleDbType.Date);
				if(objDataRow["date_delisted"].ToString()!="")
				{				
					objParameter[32].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_delisted"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[32].Value=null;

				//BectyL Id
				objParameter[33]= new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
				objParameter[33].Value=objDataRow["bectyl_id"].ToString();
				//Description
				objParameter[34]= new OracleParameter("p_description",OracleDbType.Varchar2);
				objParameter[34].Value=objDataRow["description"].ToString();


				objParameter[35]= new OracleParameter("g_module_name",OracleDbType.Varchar2);
				objParameter[35].Value="COLLABORATION";
				//Local Status
				objParameter[36]= new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objParameter[36].Value="Y";

				objParameter[37]= new OracleParameter("p_rowid",OracleDbType.Varchar2);
				objParameter[37].Value=objDataRow["rowid"].ToString();
				
				objParameter[38]= new OracleParameter("p_commit",OracleDbType.Varchar2);
				objParameter[38].Value="N";

				objParameter[39]= new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objParameter[39].Direction=ParameterDirection.InputOutput;
				objParameter[39].Value=stringErrorCode;

				objParameter[40]= new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objParameter[40].Direction=ParameterDirection.InputOutput;
				objParameter[40].Value=stringErrorMsg;

				objParameter[41]= new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objParameter[41].Direction=ParameterDirection.InputOutput;
				objParameter[41].Value=stringErrorDetails;


				objParameter[42]= new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);

				// The indicator is read after any image change, so an update turned into an insert
				// for one unit is sent as I.
				objParameter[42].Value=objDataRow["dml_indicator"].ToString();

				// Return value
				objParameter[0]= new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objParameter[0].Direction=ParameterDirection.ReturnValue;

				stringStatus="SUCCESS";
				stringOutputResult=null;			
				return objParameter;
			}
			catch (Exception exceptionThrown )
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);				
				return null;
			}
			finally
			{}
		}//End of PCL1109A0_BrandsR1V6()
		#endregion						
		#endregion
		#region Client Version 2
		#region PCL1109 Record Alteration
			

		/**
		\n--------------------------------------------------------------------------------------------\n
		*  Method 		 : PCL1109_BrandsManipulationR2V6()
		\n
		*  Arguments 	 : 
		\n						(1) DataSet
		\n						(2) String []
		\n						(3) Out Parameter
		\n						(4) Out Parameter
		*			
		*  File Name	 : clsBrands.cs
		\n
		*  Description  : This method do insert / update records in the Brand table 
		\n                      based on the specified dataset and connection string that is passed to it.
		\n
		*  Revision Number : 1
		\n--------------------------------------------------------------------------------------------\n
		**/
		//Revision Number : 1
		public string PCL1109_BrandsManipulationR2V6(DataSet objDataSet,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{			
			OracleTransaction objOracleTransaction=null;
			DataRow objDataRow;
			DataRow[] objDataRowSortingResult= new DataRow[5];
			string stringCommandText;
			int intRowsCounter;

			try
			{
				objODBManager.OpenConnection(stringInfo, out stringStatus,out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return stringStatus;
				objDataRowSortingResult=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");
				objOracleTransaction= objODBManager.objOraclConnection.BeginTransaction();
				
				for(intRowsCounter=0;intRowsCounter<objDataRowSortingResult.Length;intRowsCounter++)
				{
					objDataRow=objDataRowSortingResult[intRowsCounter];
					
					if(objDataRow["DML_INDICATOR"].ToString()!="")
					{
						// Uses the R3V1 builder. So the command is PSC1109A0.brands, the row id is
						// sent as it is, and p_dml_indicator is always I, whatever the row's own
						// indicator.
						objODBManager.OraclParameters=PCL1109A0_BrandsR3V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
						if(stringStatus!="SUCCESS")
							return stringStatus;
						objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,out stringOutputResult );
						if(stringStatus!="SUCCESS")
							return stringStatus;
					}
				}
				
				objOracleTransaction.Commit();
				return stringStatus;
			}
			catch(Exception exceptionThrown)
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				objODBManager.DisposeConnection(stringInfo);
				objDataRowSortingResult=null;
				objOracleTransaction=null;
				objDataRow=null;
				stringCommandText=null;
				intRowsCounter=0;
			}
		}//end of PCL1109_BrandsManipulationR2V6()
		#endregion
		#endregion
		
		#region Client Version 3
		#region PCL1109 Record Alteration
			

		/**
		\n--------------------------------------------------------------------------------------------\n
		*  Method 		 : PCL1109_BrandsManipulationR3V6()
		\n
		*  Arguments 	 : 
		\n						(1) DataSet
		\n						(2) String []
		\n						(3) Out Parameter
		\n						(4) Out Parameter
		*			
		*  File Name	 : clsBrands.cs
		\n
		*  Description  : This method do insert / update / delete records in the Brand table 
		\n                      based on the specified dataset and returns the errors raised for each record.
		\n
		*  Revision Number : 1
		\n--------------------------------------------------------------------------------------------\n
		**/
		//Revision Number : 1
		public DataSet PCL1109_BrandsManipulationR3V6(DataSet objDataSet,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{			
			OracleTransaction objOracleTransaction=null;
			DataRow objDataRow;
			DataRow[] objDataRowSortingResult= new DataRow[5];
			string stringBusinessUnitSaved=string.Empty;
			string stringCommandText=string.Empty;
			string stringInfoBEID=string.Empty;
			//variable represents the field(NORMAL, DELMARK, UNDELMARK)
			string stringImageIndex=string.Empty;
			string stringDmlIndicator=string.Empty;
			string stringDelMark=string.Empty;
			int intRowsCounter,intBEIDCounter;
			short snRecordsCount=5;
			
			//Phase 3A
			int intCommitCounter=0;
			bool boolCommit=true;
			bool boolExistingRecord=false;
			bool boolCallSeq=false;

			DataSet objStatusDataSet = null;
			DataTable objStatusDataTable = null;
			DataColumn objStatusDataColumnBUnit = null;
			DataColumn objStatusDataColumnID = null;
			DataColumn objStatusDataColumnMessage = null;
			DataRow drStatusRowValues = null;



			try
			{
				// The returned DataSet holds one table, ERRORS, with one row per failed record
				// giving the business unit, the record ID and the message. An empty table means
				// every record was saved and the transaction was committed.
				objStatusDataColumnBUnit = new DataColumn();
				objStatusDataColumnBUnit.ColumnName = "BE_ID";
				objStatusDataColumnID = new DataColumn();
				objStatusDataColumnID.ColumnName = "ID";
				objStatusDataColumnMessage = new DataColumn();
				objStatusDataColumnMessage.ColumnName = "ERROR_MSG";

				objStatusDataTable = new DataTable();
				objStatusDataTable.TableName="ERRORS";
				objStatusDataTable.Namespace="ERRORS";
				objStatusDataTable.Columns.Add(objStatusDataColumnBUnit);
				objStatusDataTable.Columns.Add(objStatusDataColumnID);
				objStatusDataTable.Columns.Add(objStatusDataColumnMessage);



				// NoOfBE is read here as in the V6 save path; a missing value throws, and the
				// method returns null.
				snRecordsCount=Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
				stringBusinessUnitSaved = stringInfo[1];
				objODBManager.OpenConnection(stringInfo, out stringStatus,out stringOutputResult);
				// A connection failure returns null rather than a status; the reason is in
				// stringStatus and stringOutputResult.
				if(stringStatus!="SUCCESS")
					return null;

				objDataRowSortingResult=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");

				objOracleTransaction= objODBManager.objOraclConnection.BeginTransaction();

				for(intRowsCounter=0;intRowsCounter<objDataRowSortingResult.Length;intRowsCounter++)
				{
					objDataRow=objDataRowSortingResult[intRowsCounter];
					stringDmlIndicator = objDataRow["DML_INDICATOR"].ToString();
					stringDelMark = objDataRow["DELMARK"].ToString();

					// Every row is saved only to the login unit. With the image fixed at NORMAL,
					// the three branches below leave the row as it is.
					stringInfo[1] = stringBusinessUnitSaved;
					stringImageIndex="NORMAL";

					if(boolCommit && stringImageIndex.Length>0)
					{
						if(stringImageIndex=="DELMARK")
							objDataRow["DELMARK"] = "Y";
						else if(stringImageIndex=="UNDELMARK")
							objDataRow["DELMARK"] = "N";
						else if(stringImageIndex == "I" && objDataRow["DML_INDICATOR"].ToString()=="U")
						{
							objDataRow["DML_INDICATOR"]="I";
						}

						if(objDataRow["DML_INDICATOR"].ToString()!="")
						{
							//Added on 20-jun-2006 for identify callSeq and callback

							if((stringDmlIndicator!="U" && objDataRow["DML_INDICATOR"].ToString()=="I") && boolExistingRecord==false)
							{
								// Same rule as the V6 save path: boolCallSeq turns true at the
								// first row that is an insert and then stays true.
								boolExistingRecord=true;
								boolCallSeq=true;
							}
							
							objODBManager.OraclParameters=PCL1109A0_BrandsR1V6(objDataRow, boolCallSeq,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
							if(stringStatus!="SUCCESS")
							{
								// A builder failure is recorded and SaveData is skipped for that
								// row, but the loop goes on to the next row instead of returning.
								// ERROR_MSG takes stringOutputResult[1] only when the array has
								// more than two entries. Example: three entries give the second
								// one; two entries or null give empty text.
								drStatusRowValues = objStatusDataTable.NewRow();
								drStatusRowValues["BE_ID"]=stringInfo[1];
								drStatusRowValues["ID"]=objDataRow["ID"].ToString();
								drStatusRowValues["ERROR_MSG"]=stringOutputResult!=null && stringOutputResult.Length>2?stringOutputResult[1]:"";

								objStatusDataTable.Rows.Add(drStatusRowValues);
							}
						
							if(stringStatus!="SUCCESS")
								continue;
							objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,out stringOutputResult );
							if(stringStatus!="SUCCESS")
							{
								// A SaveData failure is recorded the same way, and the row's
								// indicator and delete mark are still restored below.
								drStatusRowValues = objStatusDataTable.NewRow();
								drStatusRowValues["BE_ID"]=stringInfo[1];
								drStatusRowValues["ID"]=objDataRow["ID"].ToString();
								drStatusRowValues["ERROR_MSG"]=stringOutputResult!=null && stringOutputResult.Length>2?stringOutputResult[1]:"";

								objStatusDataTable.Rows.Add(drStatusRowValues);
							}

							//For Logic->Phase 3A

							objDataRow["DML_INDICATOR"]=stringDmlIndicator;
							objDataRow["DELMARK"]=stringDelMark;
							stringDelMark="";
							stringDmlIndicator="";
						}//End of If(objDataRow["DML_INDICATOR"].ToString()!="")
					}//End of Checking for commit
				}
				objStatusDataSet = new DataSet();
				objStatusDataSet.Tables.Add(objStatusDataTable);

				// The transaction is committed only when no error row was recorded. Example: with
				// three rows where the second fails in SaveData, one error row is recorded, the
				// third row is still sent, and nothing is committed by this method.
				if(objStatusDataSet != null && objStatusDataSet.Tables.Count > 0 && objStatusDataSet.Tables[0].Rows.Count == 0)
				{
					objOracleTransaction.Commit();
				}
				// The same kind of DataSet is returned whether or not the commit happened; callers
				// tell the two cases apart by its row count.
				return objStatusDataSet;
			}
			catch(Exception exceptionThrown)
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				objODBManager.DisposeConnection(stringInfo);
				objDataRowSortingResult=null;
				objOracleTransaction=null;
				objDataRow=null;
				stringInfo[1] = stringBusinessUnitSaved;
				stringCommandText=null;
				intRowsCounter=0;
				stringInfoBEID=null;

				objStatusDataSet = null;
				objStatusDataColumnBUnit = null;
				objStatusDataColumnID = null;
				objStatusDataColumnMessage = null;
				objStatusDataTable = null;
				drStatusRowValues = null;
			}
		}//end of PCL1109_BrandsManipulationR3V6()
		
		#endregion
		#endregion

		#endregion//Brand Global

		#region Brand100 - Update and Create (Single Point Alteration)
		#region PCL1109 Record Alteration
		/**
		\n--------------------------------------------------------------------------------------------\n
		*  Method 		 : PCL1109_BrandsManipulationCMR1V1()
		\n
		*  Arguments 	 : 
		\n						(1) DataSet
		\n						(2) String []
		\n						(3) out Parameter
		\n						(4) out Parameter
		*			
		*  File Name	 : clsBrands.cs
		\n
		*  Description  : This method do insert / update records in the Brands table 
		\n                      based on the specified dataset and connection string that is passed to it.
		\n
		*  Revision Number : 1
		\n--------------------------------------------------------------------------------------------\n
		**/
		// Revision Number: 1
		public string PCL1109_BrandsManipulationCMR1V1(DataSet objDataSet,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{			
			OracleTransaction objOracleTransaction=null;
			DataRow objDataRow;
			DataRow[] objDataRowSortingResult= new DataRow[5];
			string stringCommandText;
			int intRowsCounter;
			
			try
			{
				objODBManager.OpenConnection(stringInfo, out stringStatus,out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return stringStatus;

				objDataRowSortingResult=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");
				objOracleTransaction= objODBManager.objOraclConnection.BeginTransaction();

																						
				for(intRowsCounter=0;intRowsCounter<objDataRowSortingResult.Length;intRowsCounter++)
				{
					objDataRow=objDataRowSortingResult[intRowsCounter];
					if(objDataRow["DML_INDICATOR"].ToString()!="")
					{						
						objODBManager.OraclParameters=PCL1109A0_BrandsCMR1V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
						if(stringStatus!="SUCCESS")
							return stringStatus;
						// This SaveData overload also hands back an ID, stored in the
						// stringPrimaryID field. Each row overwrites it, so only the last row's ID
						// remains.
						objODBManager.SaveData(stringCommandText, out stringPrimaryID , stringInfo, out stringStatus,out stringOutputResult );
						if(stringStatus!="SUCCESS")
							return stringStatus;
					}
				}
				objOracleTransaction.Commit();
				// The ID is returned in slot 0 of a new three-entry stringOutputResult. When no
				// row is saved, the field keeps whatever an earlier call on this instance left, or
				// null on a fresh instance.
				stringOutputResult = new string[3];
				stringOutputResult[0]=  stringPrimaryID;
				return stringStatus;
			}
			catch(Exception exceptionThrown)
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				objODBManager.DisposeConnection(stringInfo);
				objDataRowSortingResult=null;
				objOracleTransaction=null;
				objDataRow=null;
				stringCommandText=null;
				intRowsCounter=0;
			}

		}//end of PCL1109_BrandsManipulationCMR1V1()
		
		//Revision Number : 1
		/**
		\n--------------------------------------------------------------------------------------------\n
		*  Method 		 : PCL1109A0_BrandsCMR1V1()
		\n
		*  Arguments 	 : 
		\n						(1) DataRow	
		\n						(2) String []				// Contains the log information
		\n							(3) Output Parameter
		\n							(4) Output Parameter
		\n							(5) Output Parameter
		\n	
		*  File Name	 : clsBrands.cs
		\n
		*  Description  : This method gives the Oracle parameters which will be used to save 
		\n				: a record into Brands table and return its ID
		\n
		*  Revision Number : 1
		\n--------------------------------------------------------------------------------------------\n
		**/
		//Revision Number : 1
		public OracleParameter[] PCL1109A0_BrandsCMR1V1(DataRow objDataRow,string[] stringInfo, out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			stringCommandText="PCL1109A0.brands";
			try
			{
				// 45 slots instead of 43. p_sync_status at slot 35 moves the following parameters
				// up by one, and slot 44 holds the Output parameter p_id_1 with size 950.
				OracleParameter[] objParameter =new OracleParameter[45];

				//Business Unit
				objParameter[1]= new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objParameter[1].Value=stringInfo[1];

				//Brand Id
				objParameter[2]= new OracleParameter("p_id",OracleDbType.Varchar2);


				// Same rule as the R1V6 builder: only an insert for the HQ_BE_ID unit gets a
				// generated ID, which is also written into the row.
				if((objDataRow["dml_indicator"].ToString()=="I") && (stringInfo[1]==ConfigurationManager.AppSettings["HQ_BE_ID"].ToString()))
				{
					objDataRow["id"]= objParameter[2].Value=objCommonFunction.GenerateSequences("BRAND","BRAND","Y",stringInfo,objODBManager,out stringStatus,out stringOutputResult);
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[2].Value=objDataRow["id"].ToString();										

				//Manufacturer Id
				objParameter[3]= new OracleParameter("p_manufacturer_id",OracleDbType.Varchar2);
				objParameter[3].Value=objDataRow["manufacturer_id"].ToString();
				
				//Becty Id
				objParameter[4]= new OracleParameter("p_becty_id",OracleDbType.Varchar2);
				objParameter[4].Value=objDataRow["becty_id"].ToString();
				
				//Description
				objParameter[5]= new OracleParameter("p_remarks",OracleDbType.Varchar2);
				objParameter[5].Value=objDataRow["remarks"].ToString();
				
				//Add Reference Information
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				if(stringStatus!="SUCCESS")
					return null;
				
				//Delete Mark
				objParameter[21]= new OracleParameter("p_delmark",OracleDbType.Varchar2);
				objParameter[21].Value=objDataRow["delmark"].ToString(); 
				
				//Global Warehouse Status
				objParameter[22]= new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				objParameter[22].Value="UNSEND";

				//Global Data source
				objParameter[23]= new OracleParameter("g_data_source",OracleDbType.Varchar2);
				objParameter[23].Value="APPLICATION";

				//Add Audit Trial Parameters
				objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				if(stringStatus!="SUCCESS")
					return null;
					
				//Host System ID
				objParameter[30]= new OracleParameter("p_host_sys_id",OracleDbType.Varchar2);
				objParameter[30].Value=objDataRow["host_sys_id"].ToString();

				//Date Suspended
				objParameter[31]= new OracleParameter("p_date_suspended",OracleDbType.Date);
				if(objDataRow["date_suspended"].ToString()!="")
				{
					objParameter[31].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_suspended"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[31].Value=null;
				
				//Date Delisted
				objParameter[32]= new OracleParameter("p_date_delisted",OracleDbType.Date);
				if(objDataRow["date_delisted"].ToString()!="")
				{				
					objParameter[32].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_delisted"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[32].Value=null;

				//BectyL Id
				objParameter[33]= new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
				objParameter[33].Value=objDataRow["bectyl_id"].ToString();
				//Description
				objParameter[34]= new OracleParameter("p_description",OracleDbType.Varchar2);
				objParameter[34].Value=objDataRow["description"].ToString();

				objParameter[35]= new OracleParameter("p_sync_status",OracleDbType.Varchar2);
				// Only this builder sends the row's sync_status, read with ToString like the other
				// text columns.
				objParameter[35].Value=objDataRow["sync_status"].ToString();
				
				
				objParameter[36]= new OracleParameter("g_module_name",OracleDbType.Varchar2);
				objParameter[36].Value="COLLABORATION";
				//Local Status
				objParameter[37]= new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objParameter[37].Value="Y";
				objParameter[38]= new OracleParameter("p_rowid",OracleDbType.Varchar2);
				objParameter[38].Value=objDataRow["rowid"].ToString();
				
				objParameter[39]= new OracleParameter("p_commit",OracleDbType.Varchar2);
				objParameter[39].Value="N";

				objParameter[40]= new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objParameter[40].Direction=ParameterDirection.InputOutput;
				objParameter[40].Value=stringErrorCode;

				objParameter[41]= new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objParameter[41].Direction=ParameterDirection.InputOutput;
				objParameter[41].Value=stringErrorMsg;

				objParameter[42]= new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objParameter[42].Direction=ParameterDirection.InputOutput;
				objParameter[42].Value=stringErrorDetails;

				
				objParameter[43]= new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				objParameter[43].Value=objDataRow["dml_indicator"].ToString();

				objParameter[44]= new OracleParameter("p_id_1",OracleDbType.Varchar2,950);
				objParameter[44].Direction=ParameterDirection.Output;
				// The direction is Output, so the stringPrimaryID placed in Value is not sent to
				// the procedure; the saved ID reaches the caller through the SaveData overload.
				objParameter[44].Value=stringPrimaryID;
				// Return value
				objParameter[0]= new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objParameter[0].Direction=ParameterDirection.ReturnValue;

				stringStatus="SUCCESS";
				stringOutputResult=null;			
				return objParameter;
			}
			catch (Exception exceptionThrown )
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);				
				return null;
			}
			finally
			{}
		}//End of PCL1109A0_BrandsCMR1V1()	
		#endregion
		#endregion

		#region Brand1_BU Update and Create (Single Point Alteration)
		#region PCL1109 Record Alteration
		/**
		\n--------------------------------------------------------------------------------------------\n
		*  Method 		 : PSC1109_BrandsManipulationCM_BUR1V1()
		\n
		*  Arguments 	 : 
		\n						(1) DataSet
		\n						(2) String []
		\n						(3) out Parameter
		\n						(4) out Parameter
		*			
		*  File Name	 : clsBrands.cs
		\n
		*  Description  : This method do insert / update records in the Brands table 
		\n                      of the business unit based on the specified dataset that is passed to it.
		\n
		*  Revision Number : 1
		\n--------------------------------------------------------------------------------------------\n
		**/
		// Revision Number: 1
		public string PSC1109_BrandsManipulationCM_BUR1V1(DataSet objDataSet,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{			
			OracleTransaction objOracleTransaction=null;
			DataRow objDataRow;
			DataRow[] objDataRowSortingResult= new DataRow[5];
			string stringCommandText;
			int intRowsCounter;
			
			try
			{
				objODBManager.OpenConnection(stringInfo, out stringStatus,out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return stringStatus;

				objDataRowSortingResult=objDataSet.Tables[0].Select("","DML_INDICATOR ASC");
				try
				{
				// A throw from BeginTransaction is handled here rather than in the outer catch.
				// The helper fills the status pair, slot 1 of the message array is replaced with a
				// fixed text, and the status is returned instead of null. If the helper leaves
				// that array null or shorter than two, the assignment throws into the outer catch,
				// which returns null.
				objOracleTransaction= objODBManager.objOraclConnection.BeginTransaction();
				}
				catch(Exception exceptionThrown)
				{
					objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);	
					stringOutputResult[1] = " DB Connection Not Configured.";
					return stringStatus;
					
				}
																						
				for(intRowsCounter=0;intRowsCounter<objDataRowSortingResult.Length;intRowsCounter++)
				{
					objDataRow=objDataRowSortingResult[intRowsCounter];
					// Rows with an empty indicator are skipped. Every other row is sent as an
					// insert, because the builder forces the indicator to I.
					if(objDataRow["DML_INDICATOR"].ToString()!="")
					{						
						objODBManager.OraclParameters=PSC1109A0_BrandsCM_BUR1V1(objDataRow,stringInfo,out stringCommandText,out stringStatus,out stringOutputResult);
						if(stringStatus!="SUCCESS")
							return stringStatus;
						objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,out stringOutputResult );
						if(stringStatus!="SUCCESS")
							return stringStatus;
					}
				}
				objOracleTransaction.Commit();
				return stringStatus;
			}
			catch(Exception exceptionThrown)
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				objODBManager.DisposeConnection(stringInfo);
				objDataRowSortingResult=null;
				objOracleTransaction=null;
				objDataRow=null;
				stringCommandText=null;
				intRowsCounter=0;
			}
		}//end of PSC1109_BrandsManipulationCM_BUR1V1()
		
		//Revision Number : 1
		/**
		\n--------------------------------------------------------------------------------------------\n
		*  Method 		 : PSC1109A0_BrandsCM_BUR1V1()
		\n
		*  Arguments 	 : 
		\n						(1) DataRow	
		\n						(2) String []				// Contains the log information
		\n							(3) Output Parameter
		\n							(4) Output Parameter
		\n							(5) Output Parameter
		\n	
		*  File Name	 : clsBrands.cs
		\n
		*  Description  : This method gives the Oracle parameters which will be used to insert 
		\n				: a record into Brands table
		\n
		*  Revision Number : 1
		\n--------------------------------------------------------------------------------------------\n
		**/
		//Revision Number : 1
		public OracleParameter[] PSC1109A0_BrandsCM_BUR1V1(DataRow objDataRow,string[] stringInfo, out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			// Fills the same slots from the same sources as PCL1109A0_BrandsR3V1. It uses the
			// PSC1109A0 package, the row's id, a delete mark of N and an indicator forced to I.
			stringCommandText="PSC1109A0.brands";
			try
			{
				OracleParameter[] objParameter =new OracleParameter[43];

				//Business Unit
				objParameter[1]= new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objParameter[1].Value=stringInfo[1];

				//Brand Id
				objParameter[2]= new OracleParameter("p_id",OracleDbType.Varchar2);
				objParameter[2].Value=objDataRow["id"].ToString();										

				//Manufacturer Id
				objParameter[3]= new OracleParameter("p_manufacturer_id",OracleDbType.Varchar2);
				objParameter[3].Value=objDataRow["manufacturer_id"].ToString();
				
				//Becty Id
				objParameter[4]= new OracleParameter("p_becty_id",OracleDbType.Varchar2);
				objParameter[4].Value=objDataRow["becty_id"].ToString();
				
				//Description
				objParameter[5]= new OracleParameter("p_remarks",OracleDbType.Varchar2);
				objParameter[5].Value=objDataRow["remarks"].ToString();
				
				//Add Reference Information
				objCommonFunction.ReferenceFieldInfo(6,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				if(stringStatus!="SUCCESS")
					return null;
				
				//Delete Mark
				objParameter[21]= new OracleParameter("p_delmark",OracleDbType.Varchar2);
				objParameter[21].Value="N";
				
				//Global Warehouse Status
				objParameter[22]= new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				objParameter[22].Value="UNSEND";

				//Global Data source
				objParameter[23]= new OracleParameter("g_data_source",OracleDbType.Varchar2);
				objParameter[23].Value="APPLICATION";

				//Add Audit Trial Parameters
				objCommonFunction.AuditTrialInfo1(24,objDataRow,stringInfo,objParameter,out stringStatus,out stringOutputResult );
				if(stringStatus!="SUCCESS")
					return null;
					
				//Host System ID
				objParameter[30]= new OracleParameter("p_host_sys_id",OracleDbType.Varchar2);
				objParameter[30].Value=objDataRow["host_sys_id"].ToString();

				//Date Suspended
				objParameter[31]= new OracleParameter("p_date_suspended",OracleDbType.Date);
				if(objDataRow["date_suspended"].ToString()!="")
				{
					objParameter[31].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_suspended"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[31].Value=null;
				
				//Date Delisted
				objParameter[32]= new OracleParameter("p_date_delisted",OracleDbType.Date);
				if(objDataRow["date_delisted"].ToString()!="")
				{				
					objParameter[32].Value=objCommonFunction.ConvertToOracleDate(objDataRow["date_delisted"].ToString(),stringInfo,out stringStatus,out stringOutputResult );
					if(stringStatus!="SUCCESS")
						return null;
				}
				else
					objParameter[32].Value=null;

				//BectyL Id
				objParameter[33]= new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
				objParameter[33].Value=objDataRow["bectyl_id"].ToString();
				//Description
				objParameter[34]= new OracleParameter("p_description",OracleDbType.Varchar2);
				objParameter[34].Value=objDataRow["description"].ToString();
				
				
				objParameter[35]= new OracleParameter("g_module_name",OracleDbType.Varchar2);
				objParameter[35].Value="COLLABORATION";
				//Local Status
				objParameter[36]= new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objParameter[36].Value="Y";
				objParameter[37]= new OracleParameter("p_rowid",OracleDbType.Varchar2);
				objParameter[37].Value=objDataRow["rowid"].ToString();
				
				objParameter[38]= new OracleParameter("p_commit",OracleDbType.Varchar2);
				objParameter[38].Value="N";

				objParameter[39]= new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objParameter[39].Direction=ParameterDirection.InputOutput;
				objParameter[39].Value=stringErrorCode;

				objParameter[40]= new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objParameter[40].Direction=ParameterDirection.InputOutput;
				objParameter[40].Value=stringErrorMsg;

				objParameter[41]= new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objParameter[41].Direction=ParameterDirection.InputOutput;
				objParameter[41].Value=stringErrorDetails;

				
				objParameter[42]= new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				objParameter[42].Value="I";
				// Return value
				objParameter[0]= new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objParameter[0].Direction=ParameterDirection.ReturnValue;

				stringStatus="SUCCESS";
				stringOutputResult=null;			
				return objParameter;
			}
			catch (Exception exceptionThrown )
			{
				objCommonFunction.Exception(stringInfo,exceptionThrown, out stringStatus, out stringOutputResult);				
				return null;
			}
			finally
			{}
		}//End of PSC1109A0_BrandsCM_BUR1V1()	
		#endregion
		#endregion

	}//End of Class clsBrands
}
