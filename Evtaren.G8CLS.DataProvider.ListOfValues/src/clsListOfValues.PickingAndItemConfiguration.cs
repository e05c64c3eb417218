/*
 * Runs paged list-of-values lookups for picking numbers, batch AR invoice numbers, hub products,
 * item configurations and pick-list items, each through an Oracle stored procedure. Every method
 * follows the same path: it sets the command name and type on the shared objODBManager, builds a
 * positional OracleParameter array, and hands it with stringInfo to GetDataAdapter. That call
 * fills the DataSet from the ref cursor and reports stringStatus. On "SUCCESS" the total row count
 * is parsed from the count output parameter; otherwise, or when an exception is caught, the method
 * returns null and the status and output come from the failing call or from
 * objCommonFunction.Exception. The command name and type are fields on one shared object, so each
 * method sets them immediately before calling GetDataAdapter.
 */
#region

using System;
using System.Data;

using Evtaren.G8.DbManager;

using Oracle.DataAccess.Client;

#endregion

namespace Evtaren.G8CLS.DataProvider.ListOfValues {
	public partial class clsListOfValues {
		/// <summary>
		/// Fetches picking numbers for the business-entity id in stringInfo[1], using
		/// stringExpression as the condition and intRecordFrom..intRecordTo as the record range.
		/// Returns null on any failure, with intRecordCount left at 0.
		/// </summary>
		public DataSet plo0901a4_GetPickingNoListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{

			DataSet dataSet = new DataSet();
			// The out parameter must be assigned before any return, so the error paths report a
			// count of 0.
			intRecordCount = 0;

			try
			{
                objODBManager._stringCommand = "plo0901a4.get_picking_no";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				// Each index used below must match this array's order; inserting a parameter means
				// renumbering every objParams[n] that follows it. The Varchar2 outputs carry
				// explicit sizes (255, 100, 4000) as the buffer lengths for values written back.
				OracleParameter[] objParams = { new OracleParameter("returnValue", OracleDbType.Varchar2, 255), new OracleParameter("p_cusret_be_id", OracleDbType.Varchar2), new OracleParameter("p_from_rec_no", OracleDbType.Int32), new OracleParameter("p_to_rec_no", OracleDbType.Int32), new OracleParameter("p_condition", OracleDbType.Varchar2), new OracleParameter("p_count", OracleDbType.Int32), new OracleParameter("p_cursor", OracleDbType.RefCursor, 950), new OracleParameter("p_error_code", OracleDbType.Varchar2, 100), new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000), new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000) };

				objParams[0].Direction = ParameterDirection.ReturnValue;
				// stringInfo needs at least two entries; a shorter array throws
				// IndexOutOfRangeException, which the general catch turns into a null result.
				objParams[1].Value = stringInfo[1];
				objParams[2].Value = intRecordFrom;
				objParams[3].Value = intRecordTo;
				objParams[4].Value = stringExpression;
				objParams[5].Direction = ParameterDirection.Output;
				// intRecordCount is still 0 here; the real count is read back from this parameter
				// after the call.
				objParams[5].Value = intRecordCount;
				objParams[6].Direction = ParameterDirection.Output;
				// stringErrorCode, stringErrorMsg and stringErrorDetails are class fields sent as
				// InputOutput so the procedure can write error text back into these slots.
				objParams[7].Direction = ParameterDirection.InputOutput;
				objParams[7].Value = stringErrorCode;
				objParams[8].Direction = ParameterDirection.InputOutput;
				objParams[8].Value = stringErrorMsg;
				objParams[9].Direction = ParameterDirection.InputOutput;
				objParams[9].Value = stringErrorDetails;
				dataSet = objODBManager.GetDataAdapter(objParams, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;   //Return if sp returns error.
				// TryParse keeps the method from throwing on a non-numeric count: for example,
				// "137" yields 137, while text that does not parse yields 0.
				Int32.TryParse(objParams[5].Value.ToString(), out intRecordCount);
				return dataSet;
			}
			catch(NullReferenceException objNullEx)
			{
				// A NullReferenceException is reported the same way as any other exception:
				// stringStatus and stringOutputResult are set by objCommonFunction.Exception, and
				// null is returned.
				objCommonFunction.Exception(stringInfo, objNullEx, out stringStatus, out stringOutputResult);
				objNullEx = null;
				return null;
			}
			catch(Exception objEx)
			{
				objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
				objEx = null;
				return null;
			}
			finally
			{
				// Runs on success, on a failed status and after an exception. Only this lookup in
				// the file releases the connection in its finally block.
				objODBManager.DisposeConnection(stringInfo);
			}
		}

		/// <summary>
		/// Fetches batch AR invoice numbers filtered by invoice type, process status, a date range,
		/// an id range, customer, condition and sort order. The rows are paged by
		/// intRecordFrom..intRecordTo, and the count is returned in intTotalRecord.
		/// </summary>
		public DataSet PKWM0912A0_ReteriveBatchARInvNoR1V1(string stringInvoiceType, string stringProcessStatus, DateTime? objDateTimeFromDate, DateTime? objDateTimeToDate, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet dataSet = new DataSet();
			intTotalRecord = 0;
			try
			{
				objODBManager._stringCommand = "PKWM0912A0.get_batch_ar_invoice_no_1";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				// Eighteen parameters; the index of each one below (0 to 17) must match its
				// position here.
				OracleParameter[] objParams ={new OracleParameter("returnValue",OracleDbType.Varchar2,255),new OracleParameter("p_be_id",OracleDbType.Varchar2) ,new OracleParameter("p_invoice_type",OracleDbType.Varchar2) ,new OracleParameter("p_status",OracleDbType.Varchar2) ,new OracleParameter("p_from_date",OracleDbType.Date) ,new OracleParameter("p_to_date",OracleDbType.Date) ,new OracleParameter("p_from_id",OracleDbType.Varchar2) ,new OracleParameter("p_to_id",OracleDbType.Varchar2) ,new OracleParameter("p_becus_id",OracleDbType.Varchar2) ,new OracleParameter("p_from_rec_no",OracleDbType.Int32),new OracleParameter("p_to_rec_no",OracleDbType.Int32) ,new OracleParameter("p_condition",OracleDbType.Varchar2) ,new OracleParameter("p_order_by",OracleDbType.Varchar2) ,new OracleParameter("p_count",OracleDbType.Int32),new OracleParameter("p_cursor",OracleDbType.RefCursor,500) ,new OracleParameter("p_error_code",OracleDbType.Varchar2,100),new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000),new OracleParameter("p_error_details",OracleDbType.Varchar2,4000)};

				objParams[0].Direction = ParameterDirection.ReturnValue;
				objParams[1].Value = stringInfo[1];
                objParams[2].Value = stringInvoiceType;
                objParams[3].Value = stringProcessStatus;
				// A DateTime? with no value boxes to a null reference rather than to
				// DateTime.MinValue, so an open-ended date bound reaches the parameter as null.
				objParams[4].Value = objDateTimeFromDate;
				objParams[5].Value = objDateTimeToDate;
				objParams[6].Value = stringFromID;
				objParams[7].Value = stringToID;
				objParams[8].Value = stringCustomer;
				objParams[9].Value = intRecordFrom;
				objParams[10].Value = intRecordTo;
				objParams[11].Value = stringExpression;
				objParams[12].Value = stringOrderBy;
				objParams[13].Direction = ParameterDirection.Output;
				// Only a placeholder of 0; the count comes back in this parameter after the call.
				objParams[13].Value = intTotalRecord;
				objParams[14].Direction = ParameterDirection.Output;
				objParams[15].Direction = ParameterDirection.InputOutput;
				objParams[15].Value = stringErrorCode;
				objParams[16].Direction = ParameterDirection.InputOutput;
				objParams[16].Value = stringErrorMsg;
				objParams[17].Direction = ParameterDirection.InputOutput;
				objParams[17].Value = stringErrorDetails;
				dataSet = objODBManager.GetDataAdapter(objParams, stringInfo,out stringStatus, out stringOutputResult);
				// On a failed status the method returns before parsing, so intTotalRecord stays 0.
				if (stringStatus != "SUCCESS") return null;   //Return if sp returns error.               
				// Index 13 is p_count here. The index differs in each method because the filter
				// lists differ.
				Int32.TryParse(objParams[13].Value.ToString(), out intTotalRecord);
				// Clearing the local array does not touch the DataSet being returned.
				objParams = null;
				return dataSet;
			}
			catch(Exception objEx)
			{
				objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
				objEx = null;
				return null;
			}
			finally
			{
				// The return value has already been evaluated when finally runs, so clearing this
				// local does not null what the caller receives.
				dataSet = null;
			}
        }

        /// <summary>
        /// Fetches hub products for a customer, with stringValue passed as the condition and the
        /// rows paged by the record range. The cursor parameter here is named p_usr_product instead
        /// of p_cursor.
        /// </summary>
        public DataSet PLO0901A4_ReteriveHubProductsR1V1(string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{

			DataSet dataSet = new DataSet();
			intTotalRecord = 0;
			try
			{
				objODBManager._stringCommand = "PLO0901A4.get_inv_product_lov";
				objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParams = { new OracleParameter("returnValue", OracleDbType.Varchar2, 255), new OracleParameter("p_be_id", OracleDbType.Varchar2), new OracleParameter("p_usr_id", OracleDbType.Varchar2), new OracleParameter("p_becus_id", OracleDbType.Varchar2), new OracleParameter("p_from_rec_no", OracleDbType.Int32), new OracleParameter("p_to_rec_no", OracleDbType.Int32), new OracleParameter("p_condition", OracleDbType.Varchar2), new OracleParameter("p_count", OracleDbType.Int32),new OracleParameter("p_usr_product", OracleDbType.RefCursor,500),new OracleParameter("p_error_code", OracleDbType.Varchar2, 100), new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000), new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000) };

				objParams[0].Direction = ParameterDirection.ReturnValue;
				objParams[1].Value = stringInfo[1];
                // stringInfo[2] is passed as p_usr_id, so this method needs stringInfo to have at
                // least three entries; a shorter array ends in the general catch and a null
                // result.
                objParams[2].Value = stringInfo[2];
                objParams[3].Value = stringCustomer;
				objParams[4].Value = intRecordFrom;
				objParams[5].Value = intRecordTo;
				// stringValue goes into p_condition, the slot the other lookups fill from
				// stringExpression.
				objParams[6].Value = stringValue;
				objParams[7].Direction = ParameterDirection.Output;
				objParams[7].Value = intTotalRecord;
				objParams[8].Direction = ParameterDirection.Output;
				objParams[9].Direction = ParameterDirection.InputOutput;
				objParams[9].Value = stringErrorCode;
				objParams[10].Direction = ParameterDirection.InputOutput;
				objParams[10].Value = stringErrorMsg;
				objParams[11].Direction = ParameterDirection.InputOutput;
				objParams[11].Value = stringErrorDetails;
				dataSet = objODBManager.GetDataAdapter(objParams, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;   //Return if sp returns error.
				// Index 7 is p_count in this twelve-parameter layout.
				Int32.TryParse(objParams[7].Value.ToString(), out intTotalRecord);
				return dataSet;
			}
			catch(Exception objEx)
			{
				objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
				objEx = null;
				return null;
			}
			finally
			{
				dataSet = null;
			}
        }

        /// <summary>
        /// Fetches item configurations filtered by customer, product and supplier, plus a condition
        /// and sort order, paged by the record range with the total returned in intTotalRecord.
        /// </summary>
        public DataSet PLO0901A10_ReteriveItemConfigurationR1V1(string stringCustomer, string stringProduct, string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet dataSet = new DataSet();
			intTotalRecord = 0;
			try
			{
				objODBManager._stringCommand = "PLO0901A10.get_item_configuration_lov";
				objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParams = { new OracleParameter("returnValue", OracleDbType.Varchar2, 255), new OracleParameter("p_be_id", OracleDbType.Varchar2), new OracleParameter("p_bei_id", OracleDbType.Varchar2), new OracleParameter("p_becus_id", OracleDbType.Varchar2), new OracleParameter("p_besup_id", OracleDbType.Varchar2), new OracleParameter("p_from_rec_no", OracleDbType.Int32), new OracleParameter("p_to_rec_no", OracleDbType.Int32), new OracleParameter("p_condition", OracleDbType.Varchar2), new OracleParameter("p_order_by", OracleDbType.Varchar2), new OracleParameter("p_count", OracleDbType.Int32),new OracleParameter("p_cursor", OracleDbType.RefCursor,500),new OracleParameter("p_error_code", OracleDbType.Varchar2, 100), new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000), new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000) };

				objParams[0].Direction = ParameterDirection.ReturnValue;
				objParams[1].Value = stringInfo[1];
				// The arguments come in the order customer, product, supplier, but the procedure
				// expects product (p_bei_id) first, then customer (p_becus_id), then supplier
				// (p_besup_id). The assignments follow the parameter order, not the argument
				// order.
				objParams[2].Value = stringProduct;
				objParams[3].Value = stringCustomer;
				objParams[4].Value = stringSupplier;
				objParams[5].Value = intRecordFrom;
				objParams[6].Value = intRecordTo;
				objParams[7].Value = stringExpression;
				objParams[8].Value = stringOrderBy;
				objParams[9].Direction = ParameterDirection.Output;
				objParams[9].Value = intTotalRecord;
				// The ref cursor output is where GetDataAdapter draws the rows for the DataSet.
				objParams[10].Direction = ParameterDirection.Output;
				objParams[11].Direction = ParameterDirection.InputOutput;
				objParams[11].Value = stringErrorCode;
				objParams[12].Direction = ParameterDirection.InputOutput;
				objParams[12].Value = stringErrorMsg;
				objParams[13].Direction = ParameterDirection.InputOutput;
				objParams[13].Value = stringErrorDetails;
				dataSet = objODBManager.GetDataAdapter(objParams, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;   //Return if sp returns error.
				// p_count sits at index 9 in this fourteen-parameter layout; the error fields
				// follow at 11 to 13.
				Int32.TryParse(objParams[9].Value.ToString(), out intTotalRecord);
				objParams = null;
				return dataSet;
			}
			catch(Exception objEx)
			{

				objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
				objEx = null;
				return null;
			}
			finally
			{
				dataSet = null;
			}
        }

        /// <summary>
        /// Fetches the items on a pick list filtered by picking id, work order id and customer. The
        /// procedure called is in package PKMI0306A0, even though the method name has a PLO0901A10
        /// prefix.
        /// </summary>
        public DataSet PLO0901A10_ReterivePickingItemListR1V1(string stringPickingID, string stringCustomer, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intTotalRecord = 0;
            try
            {
                objODBManager._stringCommand = "PKMI0306A0.get_pick_list_items_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The layout matches the item-configuration lookup position for position, so the
                // count is again at index 9 and the error fields at 11 to 13.
                OracleParameter[] objParams = { new OracleParameter("returnValue", OracleDbType.Varchar2, 255), new OracleParameter("p_be_id", OracleDbType.Varchar2), new OracleParameter("p_pil_id", OracleDbType.Varchar2), new OracleParameter("p_wo_id", OracleDbType.Varchar2), new OracleParameter("p_becus_id", OracleDbType.Varchar2), new OracleParameter("p_from_rec_no", OracleDbType.Int32), new OracleParameter("p_to_rec_no", OracleDbType.Int32), new OracleParameter("p_condition", OracleDbType.Varchar2), new OracleParameter("p_order_by", OracleDbType.Varchar2), new OracleParameter("p_count", OracleDbType.Int32), new OracleParameter("p_cursor", OracleDbType.RefCursor, 500), new OracleParameter("p_error_code", OracleDbType.Varchar2, 100), new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000), new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000) };

                objParams[0].Direction = ParameterDirection.ReturnValue;
                objParams[1].Value = stringInfo[1];
                objParams[2].Value = stringPickingID;
                // The work order id fills slot 3 and the customer fills slot 4, the reverse of
                // their order in the method's arguments.
                objParams[3].Value = stringWOID;
                objParams[4].Value = stringCustomer;
                objParams[5].Value = intRecordFrom;
                objParams[6].Value = intRecordTo;
                objParams[7].Value = stringExpression;
                objParams[8].Value = stringOrderBy;
                objParams[9].Direction = ParameterDirection.Output;
                objParams[9].Value = intTotalRecord;
                objParams[10].Direction = ParameterDirection.Output;
                objParams[11].Direction = ParameterDirection.InputOutput;
                objParams[11].Value = stringErrorCode;
                objParams[12].Direction = ParameterDirection.InputOutput;
                objParams[12].Value = stringErrorMsg;
                objParams[13].Direction = ParameterDirection.InputOutput;
                objParams[13].Value = stringErrorDetails;
                dataSet = objODBManager.GetDataAdapter(objParams, stringInfo, out stringStatus, out stringOutputResult);
                // A status other than "SUCCESS" returns null without reading p_count, so callers
                // see a total of 0 with the null result.
                if (stringStatus != "SUCCESS") return null;   //Return if sp returns error.
                Int32.TryParse(objParams[9].Value.ToString(), out intTotalRecord);
                objParams = null;
                return dataSet;
            }
            catch (Exception objEx)
            {

                // Status and output messages for exceptions, including a stringInfo array too
                // short for index 1, come from objCommonFunction.Exception, and the caller gets
                // null.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                dataSet = null;
            }
        }
	}
}
