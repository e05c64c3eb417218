/*
 * Wraps Oracle stored procedures that return paged lookup rows, plus one procedure run through
 * SaveData. Each method stores the procedure name and command type on the shared objODBManager
 * field. It then fills an OracleParameter array: slot 0 is the return value, followed by the
 * business entity from stringInfo[1], then the method's own inputs and any output slots. The array
 * goes to GetDataAdapter or SaveData, and the method passes back the status and output result
 * those calls set. Any status other than "SUCCESS" makes the method return null; on success the
 * list methods read the row total from the p_count output parameter. Exceptions go to
 * objCommonFunction.Exception, which sets the same out values before null is returned.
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
        #region public DataSet PLO0901A6_GetRentalContractOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Fetches one page of rows from PLO0901A6.get_strg_contract_id_lov, filtered by
        /// stringExpression and sorted by stringOrderBy. It returns the DataSet from
        /// GetDataAdapter, or null when the status is not "SUCCESS" or an exception is raised.
        /// intRecordCount reports the total that the procedure puts in p_count, not the number of
        /// rows in the page.
        /// </summary>
        public DataSet PLO0901A6_GetRentalContractOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by the GetDataAdapter result, so this empty DataSet is never what the
            // caller receives.
            DataSet objDataSet = new DataSet();
            // The out value must be assigned before any return; it stays 0 on every null-returning
            // path.
            intRecordCount = 0;
            OracleParameter[] objParameter = null;
            try
            {
                // The command name and type live on the shared objODBManager field, not on the
                // parameter array, so they are set before GetDataAdapter is called.
                objODBManager._stringCommand = "PLO0901A6.get_strg_contract_id_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slots are filled from 1 upward and slot 0 is filled last. The array order, not
                // the order of assignment, is what GetDataAdapter receives.
                objParameter = new OracleParameter[11];
                // stringInfo must hold at least two elements. A shorter array throws here, and the
                // catch returns null.
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, stringInfo[1], ParameterDirection.Input);
                // The from and to bounds travel unchanged, for example 1 and 50 for the first page
                // of fifty.
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32, intRecordFrom, ParameterDirection.Input);
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32, intRecordTo, ParameterDirection.Input);
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2, stringExpression, ParameterDirection.Input);
                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2, stringOrderBy, ParameterDirection.Input);
                // intRecordCount is still 0 here. Because the direction is Output, only the value
                // the procedure writes back matters.
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32, intRecordCount, ParameterDirection.Output);
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950, null, ParameterDirection.Output);
                // The class's error code, message and details fields go in and come back through
                // these InputOutput slots, sized 100, 4000 and 4000.
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100, stringErrorCode, ParameterDirection.InputOutput);
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000, stringErrorMsg, ParameterDirection.InputOutput);
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000, stringErrorDetails, ParameterDirection.InputOutput);
                // Holds the procedure's return value, declared as a Varchar2 of up to 255
                // characters.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255, null, ParameterDirection.ReturnValue);
                // GetDataAdapter assigns both out values, which become this method's stringStatus
                // and stringOutputResult.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive, so any other text, including
                // "Success", yields null.
                if (stringStatus != "SUCCESS")
                    return null;
                if (stringStatus == "SUCCESS")
                    int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception objException)
            {
                // The helper's out values satisfy the method's own out parameters before the null
                // return.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clears only the local reference; the returned DataSet is unaffected.
                objParameter = null;
            }
        }
        #endregion
        #region public DataSet PLO0901A6_GetLSPQtnIDLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Same flow, parameters and count handling as the contract lookup above, but it runs
        /// PLO0901A6.get_lsp_quotation_id_lov. It returns null on a non-"SUCCESS" status or an
        /// exception.
        /// </summary>
        public DataSet PLO0901A6_GetLSPQtnIDLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParameter = null;
            try
            {
                // Only the procedure name differs from the method above; the slot layout,
                // including p_count at index 6, is the same.
                objODBManager._stringCommand = "PLO0901A6.get_lsp_quotation_id_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, stringInfo[1], ParameterDirection.Input);
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32, intRecordFrom, ParameterDirection.Input);
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32, intRecordTo, ParameterDirection.Input);
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2, stringExpression, ParameterDirection.Input);
                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2, stringOrderBy, ParameterDirection.Input);
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32, intRecordCount, ParameterDirection.Output);
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950, null, ParameterDirection.Output);
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100, stringErrorCode, ParameterDirection.InputOutput);
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000, stringErrorMsg, ParameterDirection.InputOutput);
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000, stringErrorDetails, ParameterDirection.InputOutput);
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255, null, ParameterDirection.ReturnValue);
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Reached only after the check above has passed, so the count is parsed whenever a
                // DataSet is returned.
                if (stringStatus == "SUCCESS")
                    int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objParameter = null;
            }
        }
        #endregion
        #region public DataSet PKLO0504B6_GetSalesOrderNosListsR1V1(string stringOrdID, string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Returns a page of rows from PKLO0504B6.get_sales_order_no_list for the order id
        /// stringOrdID, with an extra filter in stringExpression. There is no order-by argument.
        /// The page bounds are nullable ints and are passed to the parameters as given.
        /// </summary>
        public DataSet PKLO0504B6_GetSalesOrderNosListsR1V1(string stringOrdID, string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // These two assignments sit outside the try, unlike in the other methods, so an
            // exception here would not reach the catch blocks.
            objODBManager._stringCommand = "PKLO0504B6.get_sales_order_no_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, stringInfo[1], ParameterDirection.Input);
                // The order id occupies slot 2, which shifts the paging and condition slots one
                // place compared with the lookups above; p_count still lands at index 6.
                objParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2, stringOrdID, ParameterDirection.Input);
                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32, intRecordFrom, ParameterDirection.Input);
                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32, intRecordTo, ParameterDirection.Input);
                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2, stringExpression, ParameterDirection.Input);
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32, intTotal, ParameterDirection.Output);
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950, null, ParameterDirection.Output);
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100, stringErrorCode, ParameterDirection.InputOutput);
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000, stringErrorMsg, ParameterDirection.InputOutput);
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000, stringErrorDetails, ParameterDirection.InputOutput);
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255, null, ParameterDirection.ReturnValue);
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Runs only on success, and turns text such as "12" into intTotal = 12, or 0 if
                // the value does not parse.
                int.TryParse(objParameter[6].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (System.NullReferenceException objException)
            {
                // This handler does the same work as the general one below. C# requires the
                // narrower NullReferenceException catch to come first.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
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
        #endregion
        #region public DataSet PLO0901A4_GetMachineReceiptJobOrderR1V1(string stringCustomer, string strringWarehouse, string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Returns a page of rows from PLO0901A4.get_macrec_job_order, narrowed by customer,
        /// warehouse and a condition. Unlike the list methods above, the total count comes before
        /// stringInfo in the signature, so callers must follow this argument order.
        /// </summary>
        public DataSet PLO0901A4_GetMachineReceiptJobOrderR1V1(string stringCustomer, string strringWarehouse, string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intTotalRecord = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_macrec_job_order";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots: the two extra inputs push p_count to index 7 and the cursor, named
                // p_macrec_job_order, to index 8.
                OracleParameter[] objParameter = new OracleParameter[12];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, stringInfo[1], ParameterDirection.Input); //Business Entity ID
                // stringCustomer and strringWarehouse are bound to p_becus_id and p_bedc_id in
                // that order. Swapping the arguments would send each value to the other column.
                objParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2, stringCustomer, ParameterDirection.Input);
                objParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2, strringWarehouse, ParameterDirection.Input);
                objParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32, intRecordFrom, ParameterDirection.Input);
                objParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32, intRecordTo, ParameterDirection.Input);
                objParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2, stringCondition, ParameterDirection.Input);
                objParameter[7] = new OracleParameter("p_count", OracleDbType.Int32, intTotalRecord, ParameterDirection.Output);
                objParameter[8] = new OracleParameter("p_macrec_job_order", OracleDbType.RefCursor, 500, null, ParameterDirection.Output);
                objParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100, stringErrorCode, ParameterDirection.InputOutput);
                objParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000, stringErrorMsg, ParameterDirection.InputOutput);
                objParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000, stringErrorDetails, ParameterDirection.InputOutput);
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255, null, ParameterDirection.ReturnValue);
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is read from index 7 here, not 6, because of the extra inputs.
                int.TryParse(objParameter[7].Value.ToString(), out intTotalRecord);
                objParameter = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The return statement has already captured the reference, so the caller still
                // gets the DataSet even though this local is cleared.
                objDataSet = null;
            }
        }
        #endregion
        #region public string PKWM0509A0_GetInvItemAvailableQtyR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Calls PKWM0509A0.get_inv_item through SaveData with the business entity and stringID. It
        /// returns the status text on success and null otherwise. No DataSet or cursor is involved.
        /// </summary>
        public string PKWM0509A0_GetInvItemAvailableQtyR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // On every path this array is replaced, either by SaveData's out value or by the
            // exception helper's.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKWM0509A0.get_inv_item";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Only three slots: the return value, the business entity and the id. There are no
                // error or count parameters.
                OracleParameter[] objParameter = new OracleParameter[3];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, stringInfo[1], ParameterDirection.Input);
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, stringID, ParameterDirection.Input);
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255, null, ParameterDirection.ReturnValue);
                // SaveData sets stringStatus and stringOutputResult, which are handed back as they
                // are.
                objODBManager.SaveData(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParameter = null;
                // Given the check above, the returned string here is always "SUCCESS".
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
                // This is the only method in the group that releases the manager's connection. It
                // runs in finally, after success, failure and exception alike.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
        #region public DataSet PLO0901A7_GetCustomerCtyLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Returns a page from PLO0901A7.get_customer_cty_lov. The parameter layout matches the
        /// PLO0901A6 lookups, with p_count at index 6, and the result is null on a non-"SUCCESS"
        /// status or an exception.
        /// </summary>
        public DataSet PLO0901A7_GetCustomerCtyLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_customer_cty_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, stringInfo[1], ParameterDirection.Input);
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32, intRecordFrom, ParameterDirection.Input);
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32, intRecordTo, ParameterDirection.Input);
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2, stringExpression, ParameterDirection.Input);
                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2, stringOrderBy, ParameterDirection.Input);
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32, intRecordCount, ParameterDirection.Output);
                // The cursor is declared with a size of 500 here, where the PLO0901A6 and
                // PKLO0504B6 cursors use 950.
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500, null, ParameterDirection.Output);
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100, stringErrorCode, ParameterDirection.InputOutput);
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000, stringErrorMsg, ParameterDirection.InputOutput);
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000, stringErrorDetails, ParameterDirection.InputOutput);
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255, null, ParameterDirection.ReturnValue);
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Parsed only on success; an unparsable count leaves intRecordCount at 0.
                int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (System.NullReferenceException objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs after the return value has been taken, so clearing the local does not
                // affect the caller.
                objDataSet = null;
            }
        }
        #endregion
        #region public DataSet PLO0901A7_GetPdtTypeWarehouseLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Returns a page from PLO0901A7.get_prdtype_warehouse_lov, built and checked the same way
        /// as the customer lookup above.
        /// </summary>
        public DataSet PLO0901A7_GetPdtTypeWarehouseLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Shares the PLO0901A7 package with the method above; only the procedure name
                // changes.
                objODBManager._stringCommand = "PLO0901A7.get_prdtype_warehouse_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, stringInfo[1], ParameterDirection.Input);
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32, intRecordFrom, ParameterDirection.Input);
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32, intRecordTo, ParameterDirection.Input);
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2, stringExpression, ParameterDirection.Input);
                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2, stringOrderBy, ParameterDirection.Input);
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32, intRecordCount, ParameterDirection.Output);
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500, null, ParameterDirection.Output);
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100, stringErrorCode, ParameterDirection.InputOutput);
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000, stringErrorMsg, ParameterDirection.InputOutput);
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000, stringErrorDetails, ParameterDirection.InputOutput);
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255, null, ParameterDirection.ReturnValue);
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // An unparsable p_count leaves intRecordCount at 0.
                int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (System.NullReferenceException objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The DataSet handed back by the return above is unaffected by clearing this
                // local.
                objDataSet = null;
            }
        }
        #endregion
    }
}
