/*
 * Fetches paged list-of-values data from Oracle stored procedures: picking items, allocation
 * inventory, pending jobs, pending jobs by consignee, completed and rejected job history, and
 * outbound job order enquiries. Each method writes the procedure name and command type into the
 * shared objODBManager fields. It then builds an OracleParameter array holding the business entity
 * id from stringInfo[1], the record range, the filter expression, the sort clause, an output
 * count, a ref cursor and three error fields, and passes that array to GetDataAdapter. Because the
 * command name is held on the shared manager and not passed in the call, two calls running at once
 * on one instance could overwrite each other's command. On a "SUCCESS" status, counts are parsed
 * from output parameters after the call. Any other status, or a caught exception, yields null.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
	public partial class clsListOfValues
	{
		#region PKWM0504A1  Get Picking Item LOVs ver 1.0

		/// <summary>
		/// Returns one page of items for the picking id passed as stringPickingID, which is bound
		/// to p_pil_id alongside the business entity id from stringInfo[1]. stringInfo therefore
		/// needs at least two elements. intRecordFrom and intRecordTo reach the procedure
		/// unchanged. The page rows come back in the DataSet, and intRecordCount receives the
		/// p_count output.
		/// </summary>
		public DataSet PKWM0504A1_GetPickingItemLOVR1V1(string stringPickingID, string stringExpression, string stringOrderBy,
			string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
			out string stringStatus, out string[] stringOutputResult)
		{
			DataSet dstOutput = new DataSet();
			intRecordCount = 0;
			try
			{
				// GetDataAdapter receives only the parameters and stringInfo, so the procedure to
				// run must be set on the manager before that call.
				objODBManager._stringCommand = "PKWM0504A1.GET_PICKING_ITEM_LISTS";
				objODBManager._objCommandType = CommandType.StoredProcedure;

				// Twelve slots. Slots 1 to 11 hold the procedure arguments in the order built
				// below, and slot 0 is filled last with the return value parameter so that it
				// leads the array.
				OracleParameter[] aParam = new OracleParameter[12];
				aParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				aParam[1].Value = stringInfo[1];

				aParam[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
				aParam[2].Value = stringPickingID;

				aParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				aParam[3].Value = intRecordFrom;

				aParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				aParam[4].Value = intRecordTo;

				aParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				aParam[5].Value = stringExpression;

				aParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				aParam[6].Value = stringOrderBy;

				aParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
				aParam[7].Direction = ParameterDirection.Output;
				// The count starts at 0 on the way in. Only its value after the call matters, and
				// it is read from this same slot once the procedure has run.
				aParam[7].Value = intRecordCount;

				aParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				aParam[8].Direction = ParameterDirection.Output;

				// The three error parameters are InputOutput: they send the class's current
				// stringErrorCode, stringErrorMsg and stringErrorDetails values, and the sizes of
				// 100 and 4000 characters bound what can come back. This method does not read them
				// after the call.
				aParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				aParam[9].Direction = ParameterDirection.InputOutput;
				aParam[9].Value = stringErrorCode;

				aParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				aParam[10].Direction = ParameterDirection.InputOutput;
				aParam[10].Value = stringErrorMsg;

				aParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				aParam[11].Direction = ParameterDirection.InputOutput;
				aParam[11].Value = stringErrorDetails;

				// Created after the arguments but stored at index 0, so it comes first in the
				// array handed to GetDataAdapter.
				aParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				aParam[0].Direction = ParameterDirection.ReturnValue;

				// GetDataAdapter runs the procedure, fills the DataSet and assigns stringStatus
				// and stringOutputResult.
				dstOutput = objODBManager.GetDataAdapter(aParam, stringInfo, out stringStatus, out stringOutputResult);
				// Any status other than the exact, case-sensitive string "SUCCESS" returns null,
				// and the status and output result stay as the manager set them for the caller to
				// inspect.
				if (stringStatus != "SUCCESS") return null;

				// Parsed only after success, since the output slot holds the count only once the
				// procedure has run. For example, "37" gives 37, and text that is not an integer
				// gives 0. If Value were null, ToString would throw, and the
				// NullReferenceException handler below would return null.
				int.TryParse(aParam[7].Value.ToString(), out intRecordCount);

				return dstOutput;
			}
			catch (NullReferenceException objNREx)
			{
				// objCommonFunction.Exception assigns the out parameters stringStatus and
				// stringOutputResult, which C# requires to be set before returning on this path.
				objCommonFunction.Exception(stringInfo, objNREx, out stringStatus, out stringOutputResult);
				objNREx = null;
				return null;
			}
			catch (Exception objEx)
			{
				// Any other exception, such as an IndexOutOfRangeException when stringInfo has
				// fewer than two elements, is reported the same way.
				objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
				objEx = null;
				return null;
			}
			finally
			{
				// Runs on every exit, including the early null return and both catch paths, so the
				// manager's connection is disposed whatever the outcome.
				objODBManager.DisposeConnection(stringInfo);
			}
		}

		#endregion

		#region PLO0101B1_GetAllocationInventoryLists R1 v2.1  Get Order Allocation Inventory LOV to used by PLO0101 : ACCOUNTS : Order Allocation (Manual)
		/// <summary>
		/// Returns one page of allocation inventory rows and, from the same call, a record count
		/// and a total quantity. The nullable record bounds are assigned to the parameters as
		/// given. There is no return value parameter here, so the eleven slots start with p_be_id
		/// at index 0.
		/// </summary>
		public DataSet PLO0101B1_GetAllocationInventoryListsR1V21(string stringExpression, string stringOrderBy, string[] stringInfo,
			int? intRecordFrom, int? intRecordTo, out int intTotal, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
		{
			// Set before the try block, so the manager already holds this command name if building
			// the parameters throws.
			objODBManager._stringCommand = "PLO0101B1.get_ord_alloc_list";
			objODBManager._objCommandType = CommandType.StoredProcedure;
			OracleParameter[] aParam;
			//-- variable decleration
			DataSet dstOutput = new DataSet();
			intTotal = 0;
			decimalQty = 0;

			try
			{
				aParam = new OracleParameter[11];
				aParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				aParam[0].Value = stringInfo[1];

				aParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				aParam[1].Value = intRecordFrom;

				aParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				aParam[2].Value = intRecordTo;

				aParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				aParam[3].Value = stringExpression;

				aParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				aParam[4].Value = stringOrderBy;

				aParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
				aParam[5].Direction = ParameterDirection.Output;
				aParam[5].Value = intTotal;

				// Decimal output carrying the total quantity that is parsed into decimalQty after
				// a successful call.
				aParam[6] = new OracleParameter("p_total_qty", OracleDbType.Decimal, 500);
				aParam[6].Direction = ParameterDirection.Output;

				aParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				aParam[7].Direction = ParameterDirection.Output;

				aParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				aParam[8].Direction = ParameterDirection.InputOutput;
				aParam[8].Value = stringErrorCode;

				aParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				aParam[9].Direction = ParameterDirection.InputOutput;
				aParam[9].Value = stringErrorMsg;

				aParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				aParam[10].Direction = ParameterDirection.InputOutput;
				aParam[10].Value = stringErrorDetails;

				// Status and output result come from the manager. A non-"SUCCESS" status returns
				// null with both count outputs still 0.
				dstOutput = objODBManager.GetDataAdapter(aParam, stringInfo, out stringStatus, out stringOutputResult);

				if (stringStatus != "SUCCESS")
					return null;
				else
				{
					if (stringStatus == "SUCCESS")
					{
						// The two outputs are parsed independently, and a value that fails to
						// parse gives 0. For example, a count of "12" and a quantity of "250.5"
						// give intTotal 12 and decimalQty 250.5.
						int.TryParse(aParam[5].Value.ToString(), out intTotal);
						Decimal.TryParse(aParam[6].Value.ToString(), out decimalQty);
					}					
				}

				return dstOutput;
			}
			catch (NullReferenceException objNREx)
			{
				// Both handlers report through objCommonFunction.Exception, which assigns the
				// status and output result before null is returned.
				objCommonFunction.Exception(stringInfo, objNREx, out stringStatus, out stringOutputResult);
				objNREx = null;
				return null;
			}
			catch (Exception objEx)
			{
				objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
				objEx = null;
				return null;
			}
			finally
			{}
		}
		#endregion

		#region PKAM0509A0_GetPendingJobLists  Get Pending Job Lists ver 1.0

		/// <summary>
		/// Returns one page of pending jobs. The layout matches the picking-item method without the
		/// picking id, so the return value is in slot 0, the count in slot 6 and the cursor in slot
		/// 7.
		/// </summary>
		public DataSet PKAM0509A0_GetPendingJobListsR1V1(string stringExpression, string stringOrderBy,
			string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
			out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] aParam = null;
			//-- variable decleration
			DataSet dstOutput = new DataSet();
			intTotal = 0;
			// Set before the try block, so these fields are assigned even if the parameter
			// building below throws.
			objODBManager._stringCommand = "PKAM0509A0.GET_PENDING_JOBS_LISTS";
			objODBManager._objCommandType = CommandType.StoredProcedure;
			try
			{
				aParam = new OracleParameter[11];
				aParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				aParam[1].Value = stringInfo[1];

				aParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				aParam[2].Value = intRecordFrom;

				aParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				aParam[3].Value = intRecordTo;

				aParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				aParam[4].Value = stringExpression;

				aParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				aParam[5].Value = stringOrderBy;

				aParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
				aParam[6].Direction = ParameterDirection.Output;
				aParam[6].Value = intTotal;

				aParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				aParam[7].Direction = ParameterDirection.Output;

				aParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				aParam[8].Direction = ParameterDirection.InputOutput;
				aParam[8].Value = stringErrorCode;

				aParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				aParam[9].Direction = ParameterDirection.InputOutput;
				aParam[9].Value = stringErrorMsg;

				aParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				aParam[10].Direction = ParameterDirection.InputOutput;
				aParam[10].Value = stringErrorDetails;

				aParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				aParam[0].Direction = ParameterDirection.ReturnValue;

				dstOutput = objODBManager.GetDataAdapter(aParam, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				// The count is read from slot 6 here, not slot 7 as in the picking-item method,
				// because this procedure has no p_pil_id argument. A parse failure gives 0.
				int.TryParse(aParam[6].Value.ToString(), out intTotal);

				return dstOutput;
			}
			catch (NullReferenceException objNREx)
			{
				// Only NullReferenceException is caught in this method. Any other exception leaves
				// the method after the finally block runs, and the out values are not filled.
				objCommonFunction.Exception(stringInfo, objNREx, out stringStatus, out stringOutputResult);
				objNREx = null;
				return null;
			}			
			finally		
			{
				aParam = null;

			}
		}

		#endregion

		#region PKAM0509A0_GetPendingJobsByConsigneeLists  Get Pending Jobs by Consignee Lists ver 1.0

		/// <summary>
		/// Same parameter layout, count slot, status check and exception handling as the pending
		/// job list. Only the stored procedure set below differs.
		/// </summary>
		public DataSet PKAM0509A0_GetPendingJobsByConsigneeListsR1V1(string stringExpression, string stringOrderBy,
			string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
			out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] aParam = null;
			//-- variable decleration
			DataSet dstOutput = new DataSet();
			intTotal = 0;
			objODBManager._stringCommand = "PKAM0509A0.GET_PENDING_JOBS_BY_CONSIGNEES";
			objODBManager._objCommandType = CommandType.StoredProcedure;
			try
			{
				aParam = new OracleParameter[11];
				aParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				aParam[1].Value = stringInfo[1];

				aParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				aParam[2].Value = intRecordFrom;

				aParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				aParam[3].Value = intRecordTo;

				aParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				aParam[4].Value = stringExpression;

				aParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				aParam[5].Value = stringOrderBy;

				aParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
				aParam[6].Direction = ParameterDirection.Output;
				aParam[6].Value = intTotal;

				aParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				aParam[7].Direction = ParameterDirection.Output;

				aParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				aParam[8].Direction = ParameterDirection.InputOutput;
				aParam[8].Value = stringErrorCode;

				aParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				aParam[9].Direction = ParameterDirection.InputOutput;
				aParam[9].Value = stringErrorMsg;

				aParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				aParam[10].Direction = ParameterDirection.InputOutput;
				aParam[10].Value = stringErrorDetails;

				aParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				aParam[0].Direction = ParameterDirection.ReturnValue;

				dstOutput = objODBManager.GetDataAdapter(aParam, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				// Count from slot 6 after a successful call, giving 0 if the text does not parse.
				int.TryParse(aParam[6].Value.ToString(), out intTotal);

				return dstOutput;
			}
			catch (NullReferenceException objNREx)
			{
				// Handles only NullReferenceException. Other exceptions propagate to the caller
				// once the finally block has run.
				objCommonFunction.Exception(stringInfo, objNREx, out stringStatus, out stringOutputResult);
				objNREx = null;
				return null;
			}			
			finally		
			{
				aParam = null;

			}
		}

		#endregion

		#region PKAM0509A0_GetCompletedJobLists  Get Completed Job Lists from History ver 1.0

		/// <summary>
		/// Same flow as the pending job lists, but against the completed-job history procedure. The
		/// rows, the count in intTotal and the null-on-failure behaviour are as in those methods.
		/// </summary>
		public DataSet PKAM0509A0_GetCompletedJobListsR1V1(string stringExpression, string stringOrderBy,
			string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
			out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] aParam;
			//-- variable decleration
			DataSet dstOutput = new DataSet();
			intTotal = 0;
			objODBManager._stringCommand = "PKAM0509A0.GET_COMPLETED_JOBS_HISTORY";
			objODBManager._objCommandType = CommandType.StoredProcedure;
			try
			{
				aParam = new OracleParameter[11];
				aParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				aParam[1].Value = stringInfo[1];

				aParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				aParam[2].Value = intRecordFrom;

				aParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				aParam[3].Value = intRecordTo;

				aParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				aParam[4].Value = stringExpression;

				aParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				aParam[5].Value = stringOrderBy;

				aParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
				aParam[6].Direction = ParameterDirection.Output;
				aParam[6].Value = intTotal;

				aParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				aParam[7].Direction = ParameterDirection.Output;

				aParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				aParam[8].Direction = ParameterDirection.InputOutput;
				aParam[8].Value = stringErrorCode;

				aParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				aParam[9].Direction = ParameterDirection.InputOutput;
				aParam[9].Value = stringErrorMsg;

				aParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				aParam[10].Direction = ParameterDirection.InputOutput;
				aParam[10].Value = stringErrorDetails;

				aParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				aParam[0].Direction = ParameterDirection.ReturnValue;

				dstOutput = objODBManager.GetDataAdapter(aParam, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				// Count from slot 6, read only once the status check has passed.
				int.TryParse(aParam[6].Value.ToString(), out intTotal);

				return dstOutput;
			}
			catch (NullReferenceException objNREx)
			{
				// Only a NullReferenceException is turned into a null result here. Other
				// exceptions reach the caller.
				objCommonFunction.Exception(stringInfo, objNREx, out stringStatus, out stringOutputResult);
				objNREx = null;
				return null;
			}			
			finally		
			{
				aParam = null;

			}
		}

		#endregion

		#region PKAM0509A0_GetRejectedJobLists  Get Rejected Job Lists from History ver 1.0

		/// <summary>
		/// Same flow as the completed-job list, but against the rejected-job history procedure,
		/// with the count returned in intTotal.
		/// </summary>
		public DataSet PKAM0509A0_GetRejectedJobListsR1V1(string stringExpression, string stringOrderBy,
			string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
			out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[] aParam;
			//-- variable decleration
			DataSet dstOutput = new DataSet();
			intTotal = 0;
			objODBManager._stringCommand = "PKAM0509A0.GET_REJECTED_JOBS_HISTORY";
			objODBManager._objCommandType = CommandType.StoredProcedure;
			try
			{
				aParam = new OracleParameter[11];
				aParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				aParam[1].Value = stringInfo[1];

				aParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				aParam[2].Value = intRecordFrom;

				aParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				aParam[3].Value = intRecordTo;

				aParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				aParam[4].Value = stringExpression;

				aParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				aParam[5].Value = stringOrderBy;

				aParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
				aParam[6].Direction = ParameterDirection.Output;
				aParam[6].Value = intTotal;

				aParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				aParam[7].Direction = ParameterDirection.Output;

				aParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				aParam[8].Direction = ParameterDirection.InputOutput;
				aParam[8].Value = stringErrorCode;

				aParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				aParam[9].Direction = ParameterDirection.InputOutput;
				aParam[9].Value = stringErrorMsg;

				aParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				aParam[10].Direction = ParameterDirection.InputOutput;
				aParam[10].Value = stringErrorDetails;

				aParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				aParam[0].Direction = ParameterDirection.ReturnValue;

				dstOutput = objODBManager.GetDataAdapter(aParam, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				// Count from slot 6, read only once the status check has passed.
				int.TryParse(aParam[6].Value.ToString(), out intTotal);

				return dstOutput;
			}
			catch (NullReferenceException objNREx)
			{
				// Only a NullReferenceException is turned into a null result here. Other
				// exceptions reach the caller.
				objCommonFunction.Exception(stringInfo, objNREx, out stringStatus, out stringOutputResult);
				objNREx = null;
				return null;
			}			
			finally		
			{
				aParam = null;

			}
		}

		#endregion

		#region PLO0901A9_OutJobOrderEnqList R1 v1.0  Get Outbound Job Order Enquiry List to used by PLO0901 : ACCOUNTS : Outbound Job Order Enquiry

		/// <summary>
		/// Returns one page of outbound job order enquiry rows and their count. This method sets no
		/// starting value on the count parameter, and it catches Exception, so every failure,
		/// NullReferenceException included, returns null.
		/// </summary>
		public DataSet PLO0901A9_OutJobOrderEnqListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
			int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet dstOutput = new DataSet();
			intRecordCount = 0;
			OracleParameter[] aParam;

				try
				{
					// Set inside the try block, immediately before the parameters are built for
					// this call.
					objODBManager._stringCommand = "PLO0901A9.get_out_job_order_enq";
					objODBManager._objCommandType = CommandType.StoredProcedure;

					aParam = new OracleParameter[11];
					aParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
					aParam[1].Value = stringInfo[1];

					aParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
					aParam[2].Value = intRecordFrom;

					aParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
					aParam[3].Value = intRecordTo;

					aParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
					aParam[4].Value = stringExpression;

					aParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
					aParam[5].Value = stringOrderBy;

					aParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
					aParam[6].Direction = ParameterDirection.Output;

					aParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
					aParam[7].Direction = ParameterDirection.Output;

					aParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
					aParam[8].Direction = ParameterDirection.InputOutput;
					aParam[8].Value = stringErrorCode;

					aParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
					aParam[9].Direction = ParameterDirection.InputOutput;
					aParam[9].Value = stringErrorMsg;

					aParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
					aParam[10].Direction = ParameterDirection.InputOutput;
					aParam[10].Value = stringErrorDetails;

					aParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
					aParam[0].Direction = ParameterDirection.ReturnValue;

					dstOutput = objODBManager.GetDataAdapter(aParam, stringInfo, out stringStatus, out stringOutputResult);

					// The count is read only when the status is exactly "SUCCESS". Otherwise null
					// is returned with intRecordCount still 0.
					if (stringStatus != "SUCCESS") return null;

					// Slot 6 holds the count, as in the PKAM0509A0 methods. For example, "120"
					// gives 120, and an unparseable value gives 0.
					int.TryParse(aParam[6].Value.ToString(), out intRecordCount);

					return dstOutput;
				}
				catch (Exception objEx)
				{
					// objCommonFunction.Exception assigns the status and output result before null
					// is returned, including when stringInfo has fewer than two elements.
					objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
					objEx = null;
					return null;
				}
				finally
				{
					aParam = null;
				}
	
		}
		#endregion
	}
}
