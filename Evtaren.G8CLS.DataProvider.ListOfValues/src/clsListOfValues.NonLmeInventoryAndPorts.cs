/*
 * Fetches paged lists of values from seven Oracle stored procedures and returns each list as a
 * DataSet. The lists are invoice BL numbers by warehouse reference, service point POL and POD,
 * party consumers, non-LME invoice log entries, job numbers from stock management, and non-LME
 * warehouse reference numbers. Every method takes the same path: it sets the procedure name and
 * command type on the shared objODBManager, then fills an OracleParameter array. That array holds
 * the business entity from stringInfo[1], any key filters, the record window, the caller's
 * condition and ordering, and output slots for the count, a cursor and the class-level error
 * fields. It then calls GetDataAdapter. On status "SUCCESS" it parses the row count from p_count
 * and returns the DataSet; otherwise, or after an exception handled by
 * objCommonFunction.Exception, it returns null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;



namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
	public partial class clsListOfValues
	{
		/// <summary>
		/// Lists invoice BL numbers for one customer and warehouse reference number. Because
		/// p_becus_id and p_whref_no come before the paging window, the array needs 13 slots and
		/// p_count sits at index 8 instead of the usual 6.
		/// </summary>
		public DataSet PLO0901A7_GetInvBLNoByWhRefNoLOVR1V1(string stringCustomerID,string stringWhRefNo
			,string stringExpression,string stringOrderBy,string[] stringInfo, int intRecordFrom, 
			int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			// Only a starting value; the variable is overwritten by whatever GetDataAdapter
			// returns.
			DataSet objDataSet=new DataSet();
			// Set first because an out parameter must be assigned on every path, including the
			// null returns, so any failed call reports 0 records.
			intRecordCount = 0;
			OracleParameter[] objOracleParameter;

			try
			{
				// The command name and type are stored on the shared manager object rather than
				// passed to GetDataAdapter, so both must be assigned before that call within the
				// same method.
				objODBManager._stringCommand = "PLO0901A7.GET_INV_BL_NO_BY_WHREF_NO_LOV";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				// Slot 0 is reserved for the return value, which is filled after the error slots;
				// slots 1 to 12 hold the procedure arguments, so adding an argument means growing
				// this array and giving it its own index.
				objOracleParameter=new OracleParameter[13];
				objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				// The business entity is read from stringInfo[1], so stringInfo needs at least two
				// elements; a shorter array throws IndexOutOfRangeException, which ends in the
				// catch block and a null result.
				objOracleParameter[1].Value = stringInfo[1];

				objOracleParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
				objOracleParameter[2].Value = stringCustomerID;

				objOracleParameter[3] = new OracleParameter("p_whref_no", OracleDbType.Varchar2);
				objOracleParameter[3].Value = stringWhRefNo;

				// The record window is passed through unchanged, and nothing here checks that the
				// from value is not above the to value; the procedure decides how the window is
				// applied.
				objOracleParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				objOracleParameter[4].Value = intRecordFrom;

				objOracleParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				objOracleParameter[5].Value = intRecordTo;

				// The condition and ordering are sent as plain text, so their syntax must suit the
				// procedure; they are not parsed or checked on this side.
				objOracleParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				objOracleParameter[6].Value = stringExpression;

				objOracleParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				objOracleParameter[7].Value = stringOrderBy;

				// The 0 sent in is not what the caller gets back; after the call the value of this
				// parameter is parsed into intRecordCount.
				objOracleParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
				objOracleParameter[8].Direction = ParameterDirection.Output;
				objOracleParameter[8].Value = intRecordCount;

				// Output cursor slot; nothing is assigned to it here, because its content comes
				// back from the call.
				objOracleParameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objOracleParameter[9].Direction = ParameterDirection.Output;

			
				// The three error parameters are InputOutput and seeded from the class fields
				// stringErrorCode, stringErrorMsg and stringErrorDetails, which every method here
				// shares; the values that come back are not copied into those fields. The sizes
				// 100 and 4000 cap how many characters the driver accepts back.
				objOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOracleParameter[10].Direction = ParameterDirection.InputOutput;
				objOracleParameter[10].Value = stringErrorCode;

				objOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOracleParameter[11].Direction = ParameterDirection.InputOutput;
				objOracleParameter[11].Value = stringErrorMsg;

				objOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOracleParameter[12].Direction = ParameterDirection.InputOutput;
				objOracleParameter[12].Value = stringErrorDetails;
		
				// Created last but stored at index 0, so it stays the first element of the array
				// handed to the manager; 255 bounds the length of the returned text.
				objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOracleParameter[0].Direction=ParameterDirection.ReturnValue;

				// GetDataAdapter receives the whole parameter array plus stringInfo and sets
				// stringStatus and stringOutputResult, which go straight back to the caller.
				objDataSet = objODBManager.GetDataAdapter(objOracleParameter,stringInfo,out stringStatus, out stringOutputResult);

			// The comparison is exact and case-sensitive: any status other than "SUCCESS" returns
			// null, with intRecordCount still 0.
			if(stringStatus!="SUCCESS")
				return null;
			
				// p_count is read through ToString; if that text is not an integer, TryParse sets
				// intRecordCount to 0 instead of throwing.
				if(stringStatus=="SUCCESS")
					int.TryParse(objOracleParameter[8].Value.ToString(),out intRecordCount);

				return objDataSet;
			}
			catch(Exception e)
			{
				//Call CommonFunction Exception
				objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult); 
				e=null;
				// Exceptions from building parameters or from the call are turned into
				// stringStatus and stringOutputResult by objCommonFunction.Exception, so the
				// caller sees a status and a null DataSet, not an exception.
				return null;
			}
			finally 
			{
				// Runs after the return value has been chosen, so clearing this local reference
				// has no effect on the DataSet handed back.
				objOracleParameter = null ;
			}
		
		}

		/// <summary>
		/// Lists service point POL entries using the plain 11-slot layout: business entity, window,
		/// condition and ordering as inputs, then p_count at index 6 and the cursor at index 7.
		/// </summary>
		public DataSet PLO0901A7_GetServicePointPOLLOVR1V1(string stringExpression,string stringOrderBy,
			string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, 
			out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSet=new DataSet();
			intRecordCount = 0;
			OracleParameter[] objOracleParameter;

			try
			{
				// Apart from the procedure name, the parameter layout matches the POD, party
				// consumer, invoice log and job number methods.
				objODBManager._stringCommand = "PLO0901A7.GET_SERVICE_POINT_POL_LOV";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				objOracleParameter=new OracleParameter[11];
				objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				// The same stringInfo length requirement applies here: index 1 must exist.
				objOracleParameter[1].Value = stringInfo[1];

				objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				objOracleParameter[2].Value = intRecordFrom;

				objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				objOracleParameter[3].Value = intRecordTo;

				objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				objOracleParameter[4].Value = stringExpression;

				objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				objOracleParameter[5].Value = stringOrderBy;

				// p_count sits at index 6 in this layout, and the parse after the call reads index
				// 6 to match; moving one without the other reads the wrong parameter.
				objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
				objOracleParameter[6].Direction = ParameterDirection.Output;
				objOracleParameter[6].Value = intRecordCount;

				objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objOracleParameter[7].Direction = ParameterDirection.Output;

			
				objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOracleParameter[8].Direction = ParameterDirection.InputOutput;
				objOracleParameter[8].Value = stringErrorCode;

				objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOracleParameter[9].Direction = ParameterDirection.InputOutput;
				objOracleParameter[9].Value = stringErrorMsg;

				objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOracleParameter[10].Direction = ParameterDirection.InputOutput;
				objOracleParameter[10].Value = stringErrorDetails;
		
				objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOracleParameter[0].Direction=ParameterDirection.ReturnValue;

				objDataSet = objODBManager.GetDataAdapter(objOracleParameter,stringInfo,out stringStatus,
					out stringOutputResult);

			// A non-success status still reaches the caller through stringStatus and
			// stringOutputResult, alongside the null DataSet and a count of 0.
			if(stringStatus!="SUCCESS")
				return null;
			
				// Example: a returned count of 135 gives the text "135", which TryParse turns into
				// intRecordCount = 135.
				if(stringStatus=="SUCCESS")
					int.TryParse(objOracleParameter[6].Value.ToString(),out intRecordCount);

				return objDataSet;
			}
			catch(Exception e)
			{
				//Call CommonFunction Exception
				objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult); 
				e=null;
				return null;
			}
			finally 
			{
				objOracleParameter = null ;
			}
		
		}

		/// <summary>
		/// Lists service point POD entries with the same 11-slot layout and count handling as the
		/// POL method.
		/// </summary>
		public DataSet PLO0901A7_GetServicePointPODLOVR1V1(string stringExpression,string stringOrderBy,
			string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
			out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSet=new DataSet();
			intRecordCount = 0;
			OracleParameter[] objOracleParameter;

			try
			{
				objODBManager._stringCommand = "PLO0901A7.get_service_point_pod_lov";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				// Eleven slots: return value at 0, five inputs at 1 to 5, count and cursor at 6
				// and 7, and the three error fields at 8 to 10.
				objOracleParameter=new OracleParameter[11];
				objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOracleParameter[1].Value = stringInfo[1];

				objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				objOracleParameter[2].Value = intRecordFrom;

				objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				objOracleParameter[3].Value = intRecordTo;

				objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				objOracleParameter[4].Value = stringExpression;

				objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				objOracleParameter[5].Value = stringOrderBy;

				objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
				objOracleParameter[6].Direction = ParameterDirection.Output;
				objOracleParameter[6].Value = intRecordCount;

				// The cursor sits at index 7 here, right after p_count, as in the other 11-slot
				// methods.
				objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objOracleParameter[7].Direction = ParameterDirection.Output;

			
				objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOracleParameter[8].Direction = ParameterDirection.InputOutput;
				objOracleParameter[8].Value = stringErrorCode;

				objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOracleParameter[9].Direction = ParameterDirection.InputOutput;
				objOracleParameter[9].Value = stringErrorMsg;

				objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOracleParameter[10].Direction = ParameterDirection.InputOutput;
				objOracleParameter[10].Value = stringErrorDetails;
		
				objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOracleParameter[0].Direction=ParameterDirection.ReturnValue;

				objDataSet = objODBManager.GetDataAdapter(objOracleParameter,stringInfo,out stringStatus,
					out stringOutputResult);

			// Null return with a count of 0 on any status other than "SUCCESS".
			if(stringStatus!="SUCCESS")
				return null;
			
				if(stringStatus=="SUCCESS")
					int.TryParse(objOracleParameter[6].Value.ToString(),out intRecordCount);

				return objDataSet;
			}
			catch(Exception e)
			{
				//Call CommonFunction Exception
				objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult); 
				e=null;
				return null;
			}
			finally 
			{
				objOracleParameter = null ;
			}
		
		}

		/// <summary>
		/// Lists party consumers with the same 11-slot layout, so only the procedure name separates
		/// it from the POL and POD lists.
		/// </summary>
		public DataSet PLO0901A7_GetPartyConsumerLOVR1V1(string stringExpression,string stringOrderBy,string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSet=new DataSet();
			intRecordCount = 0;
			OracleParameter[] objOracleParameter;

			try
			{
				objODBManager._stringCommand = "PLO0901A7.GET_PARTY_CONSUMER_LOV";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				objOracleParameter=new OracleParameter[11];
				objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				// The business entity again comes from the second element of stringInfo.
				objOracleParameter[1].Value = stringInfo[1];

				objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				objOracleParameter[2].Value = intRecordFrom;

				objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				objOracleParameter[3].Value = intRecordTo;

				objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				objOracleParameter[4].Value = stringExpression;

				objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				objOracleParameter[5].Value = stringOrderBy;

				// Count output at index 6, read back after a successful call.
				objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
				objOracleParameter[6].Direction = ParameterDirection.Output;
				objOracleParameter[6].Value = intRecordCount;

				objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objOracleParameter[7].Direction = ParameterDirection.Output;

			
				objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOracleParameter[8].Direction = ParameterDirection.InputOutput;
				objOracleParameter[8].Value = stringErrorCode;

				objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOracleParameter[9].Direction = ParameterDirection.InputOutput;
				objOracleParameter[9].Value = stringErrorMsg;

				objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOracleParameter[10].Direction = ParameterDirection.InputOutput;
				objOracleParameter[10].Value = stringErrorDetails;
		
				objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOracleParameter[0].Direction=ParameterDirection.ReturnValue;

				objDataSet = objODBManager.GetDataAdapter(objOracleParameter,stringInfo,out stringStatus, out stringOutputResult);

			// On failure the DataSet is dropped and null returned, while the status fields carry
			// the reason.
			if(stringStatus!="SUCCESS")
				return null;
			
				if(stringStatus=="SUCCESS")
					int.TryParse(objOracleParameter[6].Value.ToString(),out intRecordCount);

				return objDataSet;
			}
			catch(Exception e)
			{
				//Call CommonFunction Exception
				objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult); 
				e=null;
				return null;
			}
			finally 
			{
				objOracleParameter = null ;
			}
		
		}

		/// <summary>
		/// Lists non-LME invoice log entries; it is the only method here that changes the caller's
		/// condition before the call.
		/// </summary>
		public DataSet PKBL0350A5_GetNonLMEInvLogLOVR1V1(string stringExpression,string stringOrderBy,string[] stringInfo,
			int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSet=new DataSet();
			intRecordCount = 0;
			OracleParameter[] objOracleParameter;

			try
			{
				// When stringInfo[0] starts with "G8CLSR1V2", a restriction on i.USR_ID equal to
				// stringInfo[2] is appended, with single quotes doubled so the value stays inside
				// the literal. Example: condition "X" and user ab'c give "X AND i.USR_ID='ab''c'".
				// A null stringInfo[2] yields an empty literal, and a null condition is treated as
				// empty text. This branch needs stringInfo to have at least three elements.
				if(stringInfo[0].StartsWith("G8CLSR1V2")) stringExpression = stringExpression + " AND i.USR_ID='" + (stringInfo[2] ?? "").Replace("'", "''") + "'";
				
				// Uses the PKBL0350A5 package, unlike the PLO0901A7 procedures called by the other
				// methods.
				objODBManager._stringCommand = "PKBL0350A5.get_non_lme_invoice_log";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				objOracleParameter=new OracleParameter[11];
				objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOracleParameter[1].Value = stringInfo[1];

				objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				objOracleParameter[2].Value = intRecordFrom;

				objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				objOracleParameter[3].Value = intRecordTo;

				objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				// Receives the possibly extended expression, so any user restriction reaches the
				// procedure through p_condition.
				objOracleParameter[4].Value = stringExpression;

				objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				objOracleParameter[5].Value = stringOrderBy;

				objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
				objOracleParameter[6].Direction = ParameterDirection.Output;
				objOracleParameter[6].Value = intRecordCount;

				objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objOracleParameter[7].Direction = ParameterDirection.Output;

			
				objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOracleParameter[8].Direction = ParameterDirection.InputOutput;
				objOracleParameter[8].Value = stringErrorCode;

				objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOracleParameter[9].Direction = ParameterDirection.InputOutput;
				objOracleParameter[9].Value = stringErrorMsg;

				objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOracleParameter[10].Direction = ParameterDirection.InputOutput;
				objOracleParameter[10].Value = stringErrorDetails;
		
				objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOracleParameter[0].Direction=ParameterDirection.ReturnValue;

				objDataSet = objODBManager.GetDataAdapter(objOracleParameter,stringInfo,out stringStatus, 
					out stringOutputResult);

				// A non-success status returns null even when the condition was extended; the
				// count stays 0.
				if(stringStatus!="SUCCESS")
					return null;
			
				if(stringStatus=="SUCCESS")
					int.TryParse(objOracleParameter[6].Value.ToString(),out intRecordCount);

				return objDataSet;
			}
			catch(Exception e)
			{
				//Call CommonFunction Exception
				objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult); 
				e=null;
				return null;
			}
			finally 
			{
				objOracleParameter = null ;
			}
		
		}

		/// <summary>
		/// Lists job numbers from stock management using the shared 11-slot layout.
		/// </summary>
		public DataSet PLO0901A7_GetJobNoFromStkMgmtLOVR1V1(string stringExpression,string stringOrderBy,
			string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, 
			out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSet=new DataSet();
			intRecordCount = 0;
			OracleParameter[] objOracleParameter;

			try
			{
				// Only the procedure name differs from the other 11-slot methods.
				objODBManager._stringCommand = "PLO0901A7.get_job_no_frm_stk_mgmt";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				objOracleParameter=new OracleParameter[11];
				objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOracleParameter[1].Value = stringInfo[1];

				objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				objOracleParameter[2].Value = intRecordFrom;

				objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				objOracleParameter[3].Value = intRecordTo;

				objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				objOracleParameter[4].Value = stringExpression;

				objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				objOracleParameter[5].Value = stringOrderBy;

				// The count output is at index 6, matching the parse after the call.
				objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
				objOracleParameter[6].Direction = ParameterDirection.Output;
				objOracleParameter[6].Value = intRecordCount;

				objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objOracleParameter[7].Direction = ParameterDirection.Output;

			
				objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOracleParameter[8].Direction = ParameterDirection.InputOutput;
				objOracleParameter[8].Value = stringErrorCode;

				objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOracleParameter[9].Direction = ParameterDirection.InputOutput;
				objOracleParameter[9].Value = stringErrorMsg;

				objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOracleParameter[10].Direction = ParameterDirection.InputOutput;
				objOracleParameter[10].Value = stringErrorDetails;
		
				objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOracleParameter[0].Direction=ParameterDirection.ReturnValue;

				objDataSet = objODBManager.GetDataAdapter(objOracleParameter,stringInfo,out stringStatus, 
					out stringOutputResult);

				// Any status other than "SUCCESS" ends here with null and a count of 0.
				if(stringStatus!="SUCCESS")
					return null;
			
				if(stringStatus=="SUCCESS")
					int.TryParse(objOracleParameter[6].Value.ToString(),out intRecordCount);

				return objDataSet;
			}
			catch(Exception e)
			{
				//Call CommonFunction Exception
				objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult); 
				e=null;
				return null;
			}
			finally 
			{
				objOracleParameter = null ;
			}
		
		}

		/// <summary>
		/// Lists non-LME warehouse reference numbers for one warehouse and customer. The customer
		/// is the first method argument, but in the array the warehouse (p_bedc_id) comes before
		/// the customer (p_becus_id), so this method needs 13 slots.
		/// </summary>
		public DataSet PLO0901A7_GetInventoryWarehouseRefNoNonLMELOVR1V1(string stringCustomer,string stringWarehouse,
			string stringExpression,string stringOrderBy,string[] stringInfo, int intRecordFrom, int intRecordTo, 
			out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSet=new DataSet();
			intRecordCount = 0;
			OracleParameter[] objOracleParameter;

			try
			{
				objODBManager._stringCommand = "PLO0901A7.get_whrefno_lov_non_lme";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				objOracleParameter=new OracleParameter[13];
				objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOracleParameter[1].Value = stringInfo[1];

				// The warehouse goes in slot 2 and the customer in slot 3, the opposite of their
				// order in the method signature.
				objOracleParameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
				objOracleParameter[2].Value = stringWarehouse;

				objOracleParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
				objOracleParameter[3].Value = stringCustomer;

				objOracleParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				objOracleParameter[4].Value = intRecordFrom;

				objOracleParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				objOracleParameter[5].Value = intRecordTo;

				objOracleParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				objOracleParameter[6].Value = stringExpression;

				objOracleParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				objOracleParameter[7].Value = stringOrderBy;

				// Unlike the other methods, no initial Value is set on the count output; only the
				// value read back after the call is used.
				objOracleParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
				objOracleParameter[8].Direction = ParameterDirection.Output;

				objOracleParameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				objOracleParameter[9].Direction = ParameterDirection.Output;

			
				objOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOracleParameter[10].Direction = ParameterDirection.InputOutput;
				objOracleParameter[10].Value = stringErrorCode;

				objOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOracleParameter[11].Direction = ParameterDirection.InputOutput;
				objOracleParameter[11].Value = stringErrorMsg;

				objOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOracleParameter[12].Direction = ParameterDirection.InputOutput;
				objOracleParameter[12].Value = stringErrorDetails;
		
				objOracleParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOracleParameter[0].Direction=ParameterDirection.ReturnValue;

				// The call receives the 13-slot array, including the warehouse and customer
				// filters.
				objDataSet = objODBManager.GetDataAdapter(objOracleParameter,stringInfo,out stringStatus, out stringOutputResult);

			if(stringStatus!="SUCCESS")
				return null;
			
				// Reads index 8, where p_count sits in this 13-slot layout; no second status check
				// is needed because the non-success case has already returned.
				int.TryParse(objOracleParameter[8].Value.ToString(),out intRecordCount);

				return objDataSet;
			}
			catch(Exception e)
			{
				//Call CommonFunction Exception
				objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult); 
				e=null;
				return null;
			}
			finally 
			{
				// Clears only the local reference, after the result has already been chosen.
				objOracleParameter = null ;
			}
		
		}

	}
}
