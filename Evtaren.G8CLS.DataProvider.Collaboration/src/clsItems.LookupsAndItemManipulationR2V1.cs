/*
 * These methods call Oracle stored procedures through the shared objODBManager object. Each one
 * sets the manager's command name and type, fills an OracleParameter array, and lets
 * GetDataAdapter or SaveData run the command and report the outcome through stringStatus and
 * stringOutputResult. Four of the methods only read, returning ref-cursor results as a DataSet.
 * The save method opens a connection and starts a transaction. It then sends every changed row of
 * a DataSet once for each business unit, and commits only after every save reports "SUCCESS".
 * State lives on the class: the manager's command fields, the error-code, message and details
 * values used to seed InputOutput parameters, and stringPrimaryID, which SaveData fills. Any
 * exception goes to objCommonFunction.Exception, which sets the out parameters, and the method
 * then returns null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	public partial class clsItems
	{		
		/// <summary>
		/// Loads many lookup lists in one call for the business entity in stringInfo[1]. There is
		/// one input, 45 ref-cursor outputs in slots 2 to 46, three InputOutput error fields in
		/// slots 47 to 49 and a return value in slot 0. Slot 0 is filled last in the code but still
		/// sits first in the array, and the array's slot order is what reaches GetDataAdapter. The
		/// DataSet is returned as GetDataAdapter gave it, whatever stringStatus says, so callers
		/// must check the status themselves.
		/// </summary>
		public DataSet PCL0504A1_GetCentralisedMasterDetailR2V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] objOraParameter;
			// This empty DataSet is only a default; the result of GetDataAdapter replaces it.
			DataSet objDataSet = new DataSet();

			try
			{

				// The command name and type are fields on the shared manager. They must be set
				// before GetDataAdapter runs, and the next method that uses the manager overwrites
				// them.
				objODBManager._stringCommand = "PLO0905A0.get_itemcur_lov_tables";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				// The size of 50 is one more than the highest index used (49). Changing the number
				// of parameters means changing this size, or the array will hold null or missing
				// slots.
				objOraParameter = new OracleParameter[50];

				// stringInfo[1] holds the business entity id in every method here. A stringInfo
				// with fewer than two elements throws IndexOutOfRangeException, and the catch
				// block turns that into an error status.
				objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
				objOraParameter[1].Direction = ParameterDirection.Input;
				objOraParameter[1].Value = stringInfo[1];
				objOraParameter[2] = new OracleParameter("p_currency", OracleDbType.RefCursor, 950);
				objOraParameter[2].Direction = ParameterDirection.Output;
                objOraParameter[3] = new OracleParameter("p_exchange_rate", OracleDbType.RefCursor, 950);
				objOraParameter[3].Direction = ParameterDirection.Output;
                objOraParameter[4] = new OracleParameter("p_tax_exrate", OracleDbType.RefCursor, 950);
				objOraParameter[4].Direction = ParameterDirection.Output;
				objOraParameter[5] = new OracleParameter("p_payment_type", OracleDbType.RefCursor, 950);
				objOraParameter[5].Direction = ParameterDirection.Output;
                objOraParameter[6] = new OracleParameter("p_credit_terms", OracleDbType.RefCursor, 950);
				objOraParameter[6].Direction = ParameterDirection.Output;
                objOraParameter[7] = new OracleParameter("p_uom", OracleDbType.RefCursor, 950);
				objOraParameter[7].Direction = ParameterDirection.Output;
                objOraParameter[8] = new OracleParameter("p_tax_type", OracleDbType.RefCursor, 950);
				objOraParameter[8].Direction = ParameterDirection.Output;
                objOraParameter[9] = new OracleParameter("p_tax_type_detail", OracleDbType.RefCursor, 950);
				objOraParameter[9].Direction = ParameterDirection.Output;
                objOraParameter[10] = new OracleParameter("p_department", OracleDbType.RefCursor, 950);
				objOraParameter[10].Direction = ParameterDirection.Output;
                objOraParameter[11] = new OracleParameter("p_country", OracleDbType.RefCursor, 950);
				objOraParameter[11].Direction = ParameterDirection.Output;
                objOraParameter[12] = new OracleParameter("p_country_loc", OracleDbType.RefCursor, 950);
				objOraParameter[12].Direction = ParameterDirection.Output;
				objOraParameter[13] = new OracleParameter("p_spec", OracleDbType.RefCursor, 950);
				objOraParameter[13].Direction = ParameterDirection.Output;
				objOraParameter[14] = new OracleParameter("p_grade", OracleDbType.RefCursor, 950);
				objOraParameter[14].Direction = ParameterDirection.Output;
				objOraParameter[15] = new OracleParameter("p_shape", OracleDbType.RefCursor, 950);
				objOraParameter[15].Direction = ParameterDirection.Output;
                objOraParameter[16] = new OracleParameter("p_manufacturer", OracleDbType.RefCursor, 950);
				objOraParameter[16].Direction = ParameterDirection.Output;
                objOraParameter[17] = new OracleParameter("p_brand", OracleDbType.RefCursor, 950);
				objOraParameter[17].Direction = ParameterDirection.Output;
                objOraParameter[18] = new OracleParameter("p_product_type", OracleDbType.RefCursor, 950);
				objOraParameter[18].Direction = ParameterDirection.Output;
                objOraParameter[19] = new OracleParameter("p_color", OracleDbType.RefCursor, 950);
				objOraParameter[19].Direction = ParameterDirection.Output;
                objOraParameter[20] = new OracleParameter("p_location_category", OracleDbType.RefCursor, 950);
                objOraParameter[20].Direction = ParameterDirection.Output;
                objOraParameter[21] = new OracleParameter("p_revision", OracleDbType.RefCursor, 950);
                objOraParameter[21].Direction = ParameterDirection.Output;
				objOraParameter[22] = new OracleParameter("p_zone", OracleDbType.RefCursor, 950);
				objOraParameter[22].Direction = ParameterDirection.Output;
                objOraParameter[23] = new OracleParameter("p_zone_type", OracleDbType.RefCursor, 950);
				objOraParameter[23].Direction = ParameterDirection.Output;
                objOraParameter[24] = new OracleParameter("p_item", OracleDbType.RefCursor, 950);
				objOraParameter[24].Direction = ParameterDirection.Output;
                objOraParameter[25] = new OracleParameter("p_service_type", OracleDbType.RefCursor, 950);
				objOraParameter[25].Direction = ParameterDirection.Output;
                objOraParameter[26] = new OracleParameter("p_service_group", OracleDbType.RefCursor, 950);
				objOraParameter[26].Direction = ParameterDirection.Output;
                objOraParameter[27] = new OracleParameter("p_service", OracleDbType.RefCursor, 950);
				objOraParameter[27].Direction = ParameterDirection.Output;
				objOraParameter[28] = new OracleParameter("p_service_package", OracleDbType.RefCursor, 950);
				objOraParameter[28].Direction = ParameterDirection.Output;
                objOraParameter[29] = new OracleParameter("p_service_pac_service", OracleDbType.RefCursor, 950);
				objOraParameter[29].Direction = ParameterDirection.Output;
				objOraParameter[30] = new OracleParameter("p_service_profile", OracleDbType.RefCursor, 950);
				objOraParameter[30].Direction = ParameterDirection.Output;
                objOraParameter[31] = new OracleParameter("p_service_pro_service", OracleDbType.RefCursor, 950);
				objOraParameter[31].Direction = ParameterDirection.Output;
                objOraParameter[32] = new OracleParameter("p_service_provider_type", OracleDbType.RefCursor, 950);
				objOraParameter[32].Direction = ParameterDirection.Output;
                objOraParameter[33] = new OracleParameter("p_party_group", OracleDbType.RefCursor, 950);
				objOraParameter[33].Direction = ParameterDirection.Output;
                objOraParameter[34] = new OracleParameter("p_service_provider", OracleDbType.RefCursor, 950);
				objOraParameter[34].Direction = ParameterDirection.Output;
                objOraParameter[35] = new OracleParameter("p_service_point_type", OracleDbType.RefCursor, 950);
				objOraParameter[35].Direction = ParameterDirection.Output;
                objOraParameter[36] = new OracleParameter("p_service_point", OracleDbType.RefCursor, 950);
				objOraParameter[36].Direction = ParameterDirection.Output;
				objOraParameter[37] = new OracleParameter("p_warehouse", OracleDbType.RefCursor, 950);
				objOraParameter[37].Direction = ParameterDirection.Output;
                objOraParameter[38] = new OracleParameter("p_location_type", OracleDbType.RefCursor, 950);
				objOraParameter[38].Direction = ParameterDirection.Output;
				objOraParameter[39] = new OracleParameter("p_location", OracleDbType.RefCursor, 950);
				objOraParameter[39].Direction = ParameterDirection.Output;
                objOraParameter[40] = new OracleParameter("p_customer_type", OracleDbType.RefCursor, 950);
				objOraParameter[40].Direction = ParameterDirection.Output;
				objOraParameter[41] = new OracleParameter("p_customer", OracleDbType.RefCursor, 950);
				objOraParameter[41].Direction = ParameterDirection.Output;
                objOraParameter[42] = new OracleParameter("p_vessel_type", OracleDbType.RefCursor, 950);
				objOraParameter[42].Direction = ParameterDirection.Output;
				objOraParameter[43] = new OracleParameter("p_vessel", OracleDbType.RefCursor, 950);
				objOraParameter[43].Direction = ParameterDirection.Output;
                objOraParameter[44] = new OracleParameter("p_supplier_type", OracleDbType.RefCursor, 950);
				objOraParameter[44].Direction = ParameterDirection.Output;
				objOraParameter[45] = new OracleParameter("p_supplier", OracleDbType.RefCursor, 950);
				objOraParameter[45].Direction = ParameterDirection.Output;
                objOraParameter[46] = new OracleParameter("p_term", OracleDbType.RefCursor, 950);
                objOraParameter[46].Direction = ParameterDirection.Output;
				// The three error parameters are InputOutput, seeded from class-level values, so
				// the procedure can read them and write them back.
				objOraParameter[47] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOraParameter[47].Direction = ParameterDirection.InputOutput;
				objOraParameter[47].Value = stringErrorCode;
				objOraParameter[48] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraParameter[48].Direction = ParameterDirection.InputOutput;
				objOraParameter[48].Value = stringErrorMsg;
				objOraParameter[49] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOraParameter[49].Direction = ParameterDirection.InputOutput;
				objOraParameter[49].Value = stringErrorDetails;
				objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOraParameter[0].Direction = ParameterDirection.ReturnValue;

				// GetDataAdapter sets stringStatus and stringOutputResult. Nothing here checks
				// them before returning.
				objDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);

				return objDataSet;
			}
			catch(Exception objex)
			{		
				// Every path must assign the out parameters. On this path
				// objCommonFunction.Exception assigns them, and the method returns null instead of
				// a DataSet.
				objCommonFunction.Exception(stringInfo, objex, out stringStatus, out stringOutputResult);
				objex = null;				
				
				return null;
			}
			finally
			{
				// The return value was already worked out before this block runs, so nulling the
				// locals here does not change what the caller receives.
				objOraParameter = null;
				objDataSet = null;
				objOraParameter = null;
			}
		}
		/// <summary>
		/// Reads one product record by stringID for the current business entity, along with three
		/// more related cursors. Slot 0 is the return value, slots 3 to 6 are cursors, and slot 7
		/// passes a fixed module name. Unlike LOVSearch, the status is not checked before the
		/// DataSet is returned.
		/// </summary>
		public DataSet PCL0504A1_GetProductLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] objOraParameter;
			DataSet objDataSet = new DataSet();

			try
			{
				objODBManager._stringCommand = "PCL0504A1.get_product_all";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				objOraParameter = new OracleParameter[11];
								
				objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOraParameter[1].Value = stringInfo[1];
				objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);				
				objOraParameter[2].Value = stringID;
				// These cursors use InputOutput direction rather than Output, unlike the lookup
				// method above; the procedure fills them and returns them.
				objOraParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objOraParameter[3].Direction = ParameterDirection.InputOutput;
				objOraParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
				objOraParameter[4].Direction = ParameterDirection.InputOutput;
				objOraParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
				objOraParameter[5].Direction = ParameterDirection.InputOutput;
				objOraParameter[6] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 950);
				objOraParameter[6].Direction = ParameterDirection.InputOutput;
				objOraParameter[7] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
				objOraParameter[7].Direction = ParameterDirection.Input;
				// The module name is sent exactly as this literal text.
				objOraParameter[7].Value = "COLLOBORATION";				
				objOraParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOraParameter[8].Direction = ParameterDirection.InputOutput;
				objOraParameter[8].Value = stringErrorCode;
				objOraParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraParameter[9].Direction = ParameterDirection.InputOutput;
				objOraParameter[9].Value = stringErrorMsg;
				objOraParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOraParameter[10].Direction = ParameterDirection.InputOutput;
				objOraParameter[10].Value = stringErrorDetails;
				objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOraParameter[0].Direction = ParameterDirection.ReturnValue;

				objDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, 	out stringStatus, out stringOutputResult);

				return objDataSet;
			}
			catch(Exception objex)
			{				
				objCommonFunction.Exception(stringInfo, objex, out stringStatus, out stringOutputResult);
				objex = null;					
				return null;
			}
			finally
			{
				objOraParameter = null;
				objDataSet = null;
				objOraParameter = null;
			}
		}		
		/// <summary>
		/// Runs a paged lookup. The column, table and condition text go straight to the procedure,
		/// along with a record window from intRecordFrom to intRecordTo. The procedure also returns
		/// a total row count through intTotalRecord, and that count is read only when the call
		/// succeeds.
		/// </summary>
		public DataSet LOVSearch(string stringColumnName, string stringTableName, string stringCondition,int intRecordFrom,int intRecordTo,out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{			
			DataSet objDataset = new DataSet();
			// Setting the out value first means intTotalRecord is already assigned on the early
			// status return and in the catch block, where the caller sees 0.
			intTotalRecord = 0; //Setting Default Value
			try
			{
				//------------ setting the store procedure name -------------//
				objODBManager._stringCommand = "PLO0901A5.get_master_table_details";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				// This array has no return-value slot, so p_be_id takes index 0 and the count sits
				// at index 8.
				OracleParameter[] objParameter = new OracleParameter[9];
				objParameter[0] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objParameter[0].Value = stringInfo[1];
				objParameter[1] = new OracleParameter("p_column_name",OracleDbType.Varchar2);
				objParameter[1].Value = stringColumnName;
				objParameter[2] = new OracleParameter("p_table_name",OracleDbType.Varchar2,500);
				objParameter[2].Value = stringTableName;
				objParameter[3] = new OracleParameter("p_condition",OracleDbType.Varchar2,500);
				objParameter[3].Value = stringCondition;
				objParameter[4] = new OracleParameter("p_from_rec_no",OracleDbType.Int32);
				objParameter[4].Value = intRecordFrom;
				objParameter[5] = new OracleParameter("p_to_rec_no",OracleDbType.Int32);
				objParameter[5].Value = intRecordTo;
				objParameter[6] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objParameter[6].Direction = ParameterDirection.InputOutput;
				objParameter[6].Value = stringErrorMsg;
				objParameter[7] = new OracleParameter("p_cursor",OracleDbType.RefCursor,500);
				objParameter[7].Direction = ParameterDirection.Output;
				objParameter[8] = new OracleParameter("p_count",OracleDbType.Int32);
				objParameter[8].Direction = ParameterDirection.Output;
				// Giving an Output parameter the value 0 here is only a starting value; the
				// procedure's count replaces it after execution.
				objParameter[8].Value = intTotalRecord;
				//------------ getting the dataset -------------//
				objDataset = objODBManager.GetDataAdapter(objParameter,stringInfo,out stringStatus,out stringOutputResult);
				
				// On any status other than "SUCCESS" the method returns null and intTotalRecord
				// stays 0.
				if (stringStatus != "SUCCESS")
					return null;
				// The count is read back from the parameter after execution. If its text is not an
				// integer, for example "", Convert.ToInt32 throws FormatException. The catch block
				// then reports it, returns null and leaves intTotalRecord at 0.
				intTotalRecord = Convert.ToInt32(objParameter[8].Value.ToString());
				objParameter = null;
				return objDataset;
			}
			catch (Exception objException)
			{
				objCommonFunction.Exception(stringInfo,objException,out stringStatus,out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
				objDataset = null;
			}		
		}
		/// <summary>
		/// Lists packaging items one page at a time. stringExpression goes in as the filter
		/// condition and stringOrderBy as the sort order, and the procedure returns the total
		/// matching count through intTotal. As in LOVSearch, a status other than "SUCCESS" returns
		/// null.
		/// </summary>
		public DataSet PCL0509A0_GetPackagingItemListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] objOraParameter;
			DataSet objDataSet = new DataSet();
			intTotal = 0; // Default Value

			try
			{
				objODBManager._stringCommand = "PCL0509A1.get_packaging_item_lists";
				objODBManager._objCommandType = CommandType.StoredProcedure;							
				// Eight slots and no return value. The count output sits at index 5, which the
				// read-back below depends on.
				objOraParameter = new OracleParameter[8];
				objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOraParameter[0].Value = stringInfo[1];
				objOraParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				objOraParameter[1].Value = intRecordFrom;
				objOraParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				objOraParameter[2].Value = intRecordTo;	
				objOraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				objOraParameter[3].Value = stringExpression;
				objOraParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				objOraParameter[4].Value = stringOrderBy;
				objOraParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
				objOraParameter[5].Direction = ParameterDirection.Output;
				objOraParameter[5].Value = intTotal;
				objOraParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objOraParameter[6].Direction = ParameterDirection.Output;
				objOraParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraParameter[7].Direction = ParameterDirection.InputOutput;
				objOraParameter[7].Value = stringErrorMsg;
				
				objDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus!="SUCCESS") return null;

				// TryParse never throws. Text that is not a number, such as "", leaves intTotal at
				// 0 while the DataSet is still returned. This differs from LOVSearch, which fails
				// the whole call in that case.
				int.TryParse(objOraParameter[5].Value.ToString(), out intTotal);
				
				return objDataSet;
			}
			catch (Exception objex)
			{
				objCommonFunction.Exception(stringInfo, objex, out stringStatus, out stringOutputResult);
				objex = null;
				return null;
			}
			finally
			{
				// stringOrderBy is a by-value parameter, so clearing it here has no effect on the
				// caller's variable.
				stringOrderBy = null;
				objOraParameter = null;
				objDataSet = null;
				objOraParameter = null;
			}
		}		
		/// <summary>
		/// Saves the rows of table 0 in objDataset once for each entry in stringBusinessUnits, all
		/// inside one transaction on the manager's connection. On success it returns the status
		/// string and puts the last saved primary id in stringOutputResult[0]. The catch block
		/// returns null instead of a status.
		/// </summary>
		public string PCL0504_ItemManipulationR2V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction objOraTransact;
			DataRow objRow;
			string stringSPName;
			int count;
            string stringBeId = "";
            try
			{
                // The loop below overwrites the caller's stringInfo[1]. Keeping the original here
                // lets the finally block put it back on every exit path.
                stringBeId = stringInfo[1];//Taking Backup of BeId
				// If the connection fails to open, its status is returned before any transaction
				// starts. The finally block still disposes the connection and restores
				// stringInfo[1].
				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return stringStatus;
				// Each early return below leaves the loop without reaching Commit, so partly saved
				// work is never committed by this method.
				objOraTransact = objODBManager.objOraclConnection.BeginTransaction();				
				foreach (string stringBusinessUnit in stringBusinessUnits)
				{
					// Writing the unit into stringInfo[1] is how PCL0504A0_Items and SaveData
					// learn which business entity they work on. For example, 2 units and 3 rows,
					// of which 2 have a dml_indicator, lead to 4 SaveData calls.
					stringInfo[1] =stringBusinessUnit;
					for (count = 0; count < objDataset.Tables[0].Rows.Count; count++)
					{
						objRow = (DataRow)objDataset.Tables[0].Rows[count];
						// Rows with an empty dml_indicator are skipped. DBNull.ToString() returns
						// an empty string, so a null indicator is skipped too.
						if (objRow["dml_indicator"].ToString() != "")
						{													
							// PCL0504A0_Items turns the row into parameters, which are stored on
							// the manager, and also returns the procedure name used by SaveData
							// next. A failed build stops the whole batch.
							objODBManager.OraclParameters = PCL0504A0_Items(objRow, stringInfo, out stringSPName, out stringStatus, out stringOutputResult);
							if (stringStatus != "SUCCESS")
								return stringStatus;
							// SaveData writes the class-level stringPrimaryID, and every call
							// overwrites it. After the loop it holds the id from the last row
							// saved for the last business unit.
							objODBManager.SaveData(stringSPName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
							if (stringStatus != "SUCCESS")
								return stringStatus;
						}
					}
				}
				objOraTransact.Commit();
				// If no row was saved, for example because every indicator was empty, stringStatus
				// is still the "SUCCESS" from OpenConnection. stringPrimaryID then keeps whatever
				// value it held before this call.
				if (stringStatus == "SUCCESS")
				{
					// A new three-element array is made, but only element 0 is set.
					stringOutputResult = new string[3];
					stringOutputResult[0] = stringPrimaryID;
				}
				return stringStatus;
			}
			catch(Exception objex)
			{				
				// The catch block runs before the finally block, so stringInfo[1] still holds the
				// current business unit when the exception is reported.
				objCommonFunction.Exception(stringInfo, objex, out stringStatus, out stringOutputResult);
				objex = null;									
				return null;
			}
			finally
			{
				// The connection is disposed on every exit path, and only then is the caller's
				// business entity id written back into stringInfo[1].
				objODBManager.DisposeConnection(stringInfo);
                stringInfo[1] = stringBeId;
				objOraTransact = null;
				objRow = null;
				stringSPName = null;
				count = 0;
			}
		}
		/// <summary>
		/// Same procedure as the R1V1 product fetch, with a fifth cursor, p_cursor_4, at index 7.
		/// The module name and error parameters therefore move up one slot, and the array grows to
		/// 12.
		/// </summary>
		public DataSet PCL0504A1_GetProductLastRecordR2V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] objOraParameter;
			DataSet objDataSet = new DataSet();

			try
			{
				objODBManager._stringCommand = "PCL0504A1.get_product_all";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				objOraParameter = new OracleParameter[12];
								
				objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOraParameter[1].Value = stringInfo[1];
				objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);				
				objOraParameter[2].Value = stringID;
				objOraParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objOraParameter[3].Direction = ParameterDirection.InputOutput;
				objOraParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
				objOraParameter[4].Direction = ParameterDirection.InputOutput;
				objOraParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
				objOraParameter[5].Direction = ParameterDirection.InputOutput;
				objOraParameter[6] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 950);
				objOraParameter[6].Direction = ParameterDirection.InputOutput;
				objOraParameter[7] = new OracleParameter("p_cursor_4", OracleDbType.RefCursor, 950);
				objOraParameter[7].Direction = ParameterDirection.InputOutput;
				objOraParameter[8] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
				objOraParameter[8].Direction = ParameterDirection.Input;
				objOraParameter[8].Value = "COLLOBORATION";				
				objOraParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOraParameter[9].Direction = ParameterDirection.InputOutput;
				objOraParameter[9].Value = stringErrorCode;
				objOraParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOraParameter[10].Direction = ParameterDirection.InputOutput;
				objOraParameter[10].Value = stringErrorMsg;
				objOraParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOraParameter[11].Direction = ParameterDirection.InputOutput;
				objOraParameter[11].Value = stringErrorDetails;
				objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOraParameter[0].Direction = ParameterDirection.ReturnValue;

				objDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, 	out stringStatus, out stringOutputResult);

				return objDataSet;
			}
			catch(Exception objex)
			{				
				objCommonFunction.Exception(stringInfo, objex, out stringStatus, out stringOutputResult);
				objex = null;					
				return null;
			}
			finally
			{
				objOraParameter = null;
				objDataSet = null;
				objOraParameter = null;
			}
		}
	}			
}
