/*
 * Fetches paged list-of-values result sets from Oracle stored procedures through the shared
 * objODBManager and returns them as DataSets. Each of the seven methods uses the same sequence. It
 * fills an OracleParameter array with the business id from stringInfo[1], its own filters, the
 * record range, the condition and sort text, a p_count output, a ref cursor and three error slots.
 * It then sets the procedure name and command type on objODBManager and calls GetDataAdapter. On a
 * "SUCCESS" status the method reads p_count back into intRecordCount and returns the DataSet. Any
 * other status, or any exception, gives null, with stringStatus and stringOutputResult left to
 * describe the failure.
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
        /// <summary>
        /// Lists products through PLO0901A4.get_inv_non_inv_product_lov, filtered to the warehouse
        /// in stringWarehouse. It returns the DataSet and sets intRecordCount from p_count only
        /// when GetDataAdapter reports "SUCCESS". Otherwise it returns null and intRecordCount
        /// stays 0. Callers must check both the null return and stringStatus.
        /// </summary>
        public DataSet PLO0901A4_GetInvNonInvPdtLOVR2V1(string stringWarehouse, string stringExpression, string stringOrderBy, string[]
                                       stringInfo, int intRecordFrom, int intRecordTo,
                                       out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is only a placeholder; on success it is replaced by the one
            // GetDataAdapter returns, and every failure path returns null instead.
            DataSet dsResult = new DataSet();
            // An out parameter must be assigned before any return, so the count starts at 0; the
            // failure paths return with that 0 still in place.
            intRecordCount = 0;
            try
            {
                // Twelve slots: slot 0 is the return value and slots 1 to 11 are the procedure
                // arguments, in the order the procedure declares them.
                OracleParameter[] arrOracleParameter = new OracleParameter[12];
                // GetDataAdapter is not given the procedure name, so it is passed through this
                // field on the shared manager and must be set before that call.
                objODBManager._stringCommand = "PLO0901A4.get_inv_non_inv_product_lov";
                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // If stringInfo is null this throws NullReferenceException, and if it has fewer
                // than two elements it throws IndexOutOfRangeException; both end in the catch
                // blocks with a null result.
                arrOracleParameter[1].Value = stringInfo[1];
                arrOracleParameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                arrOracleParameter[2].Value = stringWarehouse;
                arrOracleParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record range bounds are passed through unchanged; no check is made here that
                // intRecordFrom is at most intRecordTo.
                arrOracleParameter[3].Value = intRecordFrom;
                arrOracleParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[4].Value = intRecordTo;
                arrOracleParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by text go to the procedure as ordinary Varchar2 values;
                // an empty or null string is passed as it is.
                arrOracleParameter[5].Value = stringExpression;
                arrOracleParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[6].Value = stringOrderBy;
                arrOracleParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is output-only, and its value is read back from slot 7 after the call,
                // so the 0 assigned next has no part in the result.
                arrOracleParameter[7].Direction = ParameterDirection.Output;
                arrOracleParameter[7].Value = intRecordCount;
                // The ref cursor output is the result set that GetDataAdapter turns into the
                // returned DataSet.
                arrOracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[8].Direction = ParameterDirection.Output;
                arrOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[9].Direction = ParameterDirection.InputOutput;
                // The three error slots are InputOutput, seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails, with buffers of 100,
                // 4000 and 4000 characters for what the procedure writes back.
                arrOracleParameter[9].Value = stringErrorCode;
                arrOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[10].Value = stringErrorMsg;
                arrOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[11].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[11].Value = stringErrorDetails;
                // The return-value parameter is built last but stored in slot 0, so it leads the
                // array ahead of every argument.
                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // The command type is also shared state on objODBManager and is set again in every
                // method before GetDataAdapter runs.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // GetDataAdapter receives the filled array and stringInfo, and reports through
                // stringStatus and stringOutputResult.
                dsResult = objODBManager.GetDataAdapter(arrOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive, so "Success" or a null status also
                // gives null, and intRecordCount stays 0.
                if (stringStatus != "SUCCESS") return null;
                // The count is read from slot 7 only after the call has filled it; if its text is
                // not a whole number, TryParse stores 0 rather than throwing. For example, the
                // text "137" sets intRecordCount to 137.
                int.TryParse(arrOracleParameter[7].Value.ToString(), out intRecordCount);
                return dsResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Null references, such as a null stringInfo, are handed to
                // objCommonFunction.Exception, which fills both out parameters; setting the local
                // exception to null does not affect the caller.
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult); objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Every other exception, including an index outside stringInfo or a database error
                // thrown from GetDataAdapter, is reported the same way and also gives null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null;
                return null;
            }
            finally { }
        }


        /// <summary>
        /// Lists master cranes through PLO0901A12.get_master_crane_lov, with no warehouse filter.
        /// Unlike the other methods here, it passes no return-value parameter, so the arguments
        /// start at slot 0. It also has a single catch for all exceptions.
        /// </summary>
        public DataSet PLO0901A12_GetMasterCraneLOVR1V1(string stringExpression, string stringOrderBy, string[]
                                       stringInfo, int intRecordFrom, int intRecordTo,
                                       out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            // The array is declared outside the try block because the finally block refers to it.
            OracleParameter[] arrOracleParameter;
            try
            {
                objODBManager._stringCommand = "PLO0901A12.get_master_crane_lov";
                // Ten slots, all arguments, so each index sits one lower than in the twelve-slot
                // method above.
                arrOracleParameter = new OracleParameter[10];
                arrOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[0].Value = stringInfo[1];
                arrOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[1].Value = intRecordFrom;
                arrOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[2].Value = intRecordTo;
                arrOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[3].Value = stringExpression;
                arrOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[4].Value = stringOrderBy;
                arrOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is not seeded with a value here, and the count is read back from slot 5
                // after the call.
                arrOracleParameter[5].Direction = ParameterDirection.Output;
                arrOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[6].Direction = ParameterDirection.Output;
                arrOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[7].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[7].Value = stringErrorCode;
                arrOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[8].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[8].Value = stringErrorMsg;
                arrOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[9].Value = stringErrorDetails;
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The same shared-manager call as the other methods; the name and command type set
                // just above decide which procedure runs.
                dsResult = objODBManager.GetDataAdapter(arrOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // p_count is at slot 5 in this layout, so that is the slot parsed; a value that
                // will not parse leaves intRecordCount at 0.
                int.TryParse(arrOracleParameter[5].Value.ToString(), out intRecordCount);
                return dsResult;
            }
            catch (Exception objException)
            {
                // All exceptions, including a null or too-short stringInfo at the p_be_id step,
                // are reported through objCommonFunction.Exception, and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null;
                return null;
            }
            finally { arrOracleParameter = null; }
        }


        /// <summary>
        /// Lists product locations through PLO0901A4.get_product_locations_lov_1 for the business
        /// id in stringInfo[1]. It has no warehouse argument, so p_count sits one slot earlier than
        /// in the warehouse-filtered methods.
        /// </summary>
        public DataSet PLO0901A4_GetProductLocationLOVR1V1(string stringExpression, string stringOrderBy, string[]
                                       stringInfo, int intRecordFrom, int intRecordTo,
                                       out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // Eleven slots: the return value at 0, then ten arguments starting with p_be_id at
                // 1.
                OracleParameter[] arrOracleParameter = new OracleParameter[11];
                objODBManager._stringCommand = "PLO0901A4.get_product_locations_lov_1";
                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];
                arrOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[2].Value = intRecordFrom;
                arrOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[3].Value = intRecordTo;
                arrOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[4].Value = stringExpression;
                arrOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[5].Value = stringOrderBy;
                arrOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOracleParameter[6].Direction = ParameterDirection.Output;
                arrOracleParameter[6].Value = intRecordCount;
                arrOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[7].Direction = ParameterDirection.Output;
                arrOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[8].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[8].Value = stringErrorCode;
                arrOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[9].Value = stringErrorMsg;
                arrOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[10].Value = stringErrorDetails;
                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                objODBManager._objCommandType = CommandType.StoredProcedure;
                dsResult = objODBManager.GetDataAdapter(arrOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // p_count is at slot 6 in this eleven-slot layout; reading a different slot would
                // parse some other parameter's value.
                int.TryParse(arrOracleParameter[6].Value.ToString(), out intRecordCount);
                return dsResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult); objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null;
                return null;
            }
            finally { }
        }

        /// <summary>
        /// Lists sales orders tied to a purchase order through PKLO0903A0.get_po_sales_order_lov.
        /// It filters by stringPOID and the warehouse as well as the usual condition and record
        /// range.
        /// </summary>
        public DataSet PKLO0903A0_GetPOSalesOrderLOVR1V1(string stringPOID, string stringWarehouse, string stringExpression, string stringOrderBy, string[]
                                   stringInfo, int intRecordFrom, int intRecordTo,
                                   out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // Thirteen slots: the return value at 0, then p_be_id, p_po_id and p_bedc_id ahead
                // of the shared range, condition and output arguments.
                OracleParameter[] arrOracleParameter = new OracleParameter[13];
                objODBManager._stringCommand = "PKLO0903A0.get_po_sales_order_lov";
                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];
                arrOracleParameter[2] = new OracleParameter("p_po_id", OracleDbType.Varchar2);
                // The purchase order id is passed as text, and a null stringPOID is handed to the
                // procedure as is.
                arrOracleParameter[2].Value = stringPOID;
                arrOracleParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                arrOracleParameter[3].Value = stringWarehouse;
                arrOracleParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[4].Value = intRecordFrom;
                arrOracleParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[5].Value = intRecordTo;
                arrOracleParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[6].Value = stringExpression;
                arrOracleParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[7].Value = stringOrderBy;
                arrOracleParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOracleParameter[8].Direction = ParameterDirection.Output;
                arrOracleParameter[8].Value = intRecordCount;
                arrOracleParameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[9].Direction = ParameterDirection.Output;
                arrOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[10].Value = stringErrorCode;
                arrOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[11].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[11].Value = stringErrorMsg;
                arrOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[12].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[12].Value = stringErrorDetails;
                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                objODBManager._objCommandType = CommandType.StoredProcedure;
                dsResult = objODBManager.GetDataAdapter(arrOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // The two extra filter arguments push p_count to slot 8, so that is the slot
                // parsed after a successful call.
                int.TryParse(arrOracleParameter[8].Value.ToString(), out intRecordCount);
                return dsResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult); objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null;
                return null;
            }
            finally { }
        }

        /// <summary>
        /// Lists business-entity to customer relations through
        /// PLO0901A4.get_be_customer_relation_lov. Its parameter layout matches the
        /// product-location method, with eleven slots and p_count at 6.
        /// </summary>
        public DataSet PLO0901A4_GetBECustomerRelationLOVR1V1(string stringExpression, string stringOrderBy, string[]
                                       stringInfo, int intRecordFrom, int intRecordTo,
                                       out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // Eleven slots laid out as in PLO0901A4_GetProductLocationLOVR1V1; only the
                // procedure name differs.
                OracleParameter[] arrOracleParameter = new OracleParameter[11];
                objODBManager._stringCommand = "PLO0901A4.get_be_customer_relation_lov";
                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];
                arrOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[2].Value = intRecordFrom;
                arrOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[3].Value = intRecordTo;
                arrOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[4].Value = stringExpression;
                arrOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[5].Value = stringOrderBy;
                arrOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOracleParameter[6].Direction = ParameterDirection.Output;
                arrOracleParameter[6].Value = intRecordCount;
                arrOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[7].Direction = ParameterDirection.Output;
                arrOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[8].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[8].Value = stringErrorCode;
                arrOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[9].Value = stringErrorMsg;
                arrOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[10].Value = stringErrorDetails;
                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                objODBManager._objCommandType = CommandType.StoredProcedure;
                dsResult = objODBManager.GetDataAdapter(arrOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // p_count is read from slot 6; intRecordCount is set only after the status check,
                // so a failed call never changes it from 0.
                int.TryParse(arrOracleParameter[6].Value.ToString(), out intRecordCount);
                return dsResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult); objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null;
                return null;
            }
            finally { }
        }

        /// <summary>
        /// Lists colors with quantities for one product in one warehouse, through a procedure in
        /// the PLO0901A4 package. stringProductID is passed as p_bei_id.
        /// </summary>
        public DataSet PKLO0903A0_GetProductColorWithQtyLOVR1V1(string stringWarehouse, string stringProductID, string stringExpression, string stringOrderBy, string[]
                                       stringInfo, int intRecordFrom, int intRecordTo,
                                       out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                OracleParameter[] arrOracleParameter = new OracleParameter[13];
                // The procedure named here belongs to PLO0901A4; only this string decides which
                // package runs.
                objODBManager._stringCommand = "PLO0901A4.get_product_color_with_qty";
                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];
                arrOracleParameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                arrOracleParameter[2].Value = stringWarehouse;
                arrOracleParameter[3] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                // The product id comes right after the warehouse, so the range, condition and
                // output slots are each one higher than in the single-filter warehouse methods.
                arrOracleParameter[3].Value = stringProductID;
                arrOracleParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[4].Value = intRecordFrom;
                arrOracleParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[5].Value = intRecordTo;
                arrOracleParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[6].Value = stringExpression;
                arrOracleParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[7].Value = stringOrderBy;
                arrOracleParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOracleParameter[8].Direction = ParameterDirection.Output;
                arrOracleParameter[8].Value = intRecordCount;
                arrOracleParameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[9].Direction = ParameterDirection.Output;
                arrOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[10].Value = stringErrorCode;
                arrOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[11].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[11].Value = stringErrorMsg;
                arrOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[12].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[12].Value = stringErrorDetails;
                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                objODBManager._objCommandType = CommandType.StoredProcedure;
                dsResult = objODBManager.GetDataAdapter(arrOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // With two filter arguments, p_count sits at slot 8.
                int.TryParse(arrOracleParameter[8].Value.ToString(), out intRecordCount);
                return dsResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult); objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null;
                return null;
            }
            finally { }
        }

        /// <summary>
        /// Lists inventory products with quantities for one warehouse through
        /// PLO0901A4.get_inv_product_lov_with_qty. Its twelve-slot layout is the same as
        /// PLO0901A4_GetInvNonInvPdtLOVR2V1, so p_count is at 7.
        /// </summary>
        public DataSet PLO0901A4_GetInvPdtWithQtyLOVR1V1(string stringWarehouse, string stringExpression, string stringOrderBy, string[]
                                       stringInfo, int intRecordFrom, int intRecordTo,
                                       out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // Twelve slots: the return value at 0, p_be_id and p_bedc_id at 1 and 2, then the
                // range, text and output arguments.
                OracleParameter[] arrOracleParameter = new OracleParameter[12];
                objODBManager._stringCommand = "PLO0901A4.get_inv_product_lov_with_qty";
                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];
                arrOracleParameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                arrOracleParameter[2].Value = stringWarehouse;
                arrOracleParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[3].Value = intRecordFrom;
                arrOracleParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[4].Value = intRecordTo;
                arrOracleParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[5].Value = stringExpression;
                arrOracleParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[6].Value = stringOrderBy;
                arrOracleParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOracleParameter[7].Direction = ParameterDirection.Output;
                arrOracleParameter[7].Value = intRecordCount;
                arrOracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[8].Direction = ParameterDirection.Output;
                arrOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[9].Value = stringErrorCode;
                arrOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[10].Value = stringErrorMsg;
                arrOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[11].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[11].Value = stringErrorDetails;
                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                objODBManager._objCommandType = CommandType.StoredProcedure;
                dsResult = objODBManager.GetDataAdapter(arrOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Slot 7 holds p_count in this layout, so a successful call sets intRecordCount
                // from it.
                int.TryParse(arrOracleParameter[7].Value.ToString(), out intRecordCount);
                return dsResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult); objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Any exception here leaves the reporting to objCommonFunction.Exception and
                // returns null; intRecordCount keeps the 0 assigned at the start.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null;
                return null;
            }
            finally { }
        }
    }
}
