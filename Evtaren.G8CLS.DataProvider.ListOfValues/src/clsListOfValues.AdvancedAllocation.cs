/*
 * Provides seven list-of-values lookups for clsListOfValues; each one calls a single Oracle stored
 * procedure and hands back one page of rows as a DataSet. Every method follows the same order. It
 * writes the procedure name and the StoredProcedure command type onto the shared objODBManager,
 * builds an OracleParameter array in the procedure's parameter order, and calls GetDataAdapter.
 * Only when the status is SUCCESS does it read the row count (and in one method a total quantity)
 * back from the output parameters. On a non-SUCCESS status or an exception, every method returns
 * null, and stringStatus and stringOutputResult describe what happened.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;


namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region 105515   1/2   Description: G8P Solutions- Advanced Allocation       
        #region "public DataSet PKLO0504B6_GetJobAllocationEnqListR1V21(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo"
        /// <summary>
        /// Created Date            : Sept 08 2020
        /// Environment             : SIT_G8P_V2.1.2.35 and above
        /// Program ID              : PKLO0504B6_GetJobAllocationEnqListR1V21
        /// Description             : Get Job Allocation Enquiry LOV details
        /// </summary>
        /// <returns>Dataset with Records</returns>
        public DataSet PKLO0504B6_GetJobAllocationEnqListR1V21(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalTotalQty, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is only a placeholder that GetDataAdapter's result replaces; on
            // failure the method returns null, not this empty set.
            DataSet dsLov = new DataSet();
            // Both out values start at 0 and are overwritten only on the SUCCESS path, so a failed
            // status or a caught exception leaves the caller with 0 for each.
            intRecordCount = 0;
            decimalTotalQty = 0;
            // Declared outside the try block so that the finally block can still reach it.
            OracleParameter[] arpmDBParameters;

            try
            {
                // The command name and type are stored on the shared objODBManager rather than
                // passed to the call, so they must be set before GetDataAdapter runs; otherwise
                // that call would use whatever an earlier lookup left there.
                objODBManager._stringCommand = "PKLO0504B6.get_job_allocation_enq_list";

                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are twelve slots: index 0 holds the return value, 1 to 5 hold inputs, 6
                // and 7 hold the scalar outputs, 8 holds the cursor, and 9 to 11 hold the error
                // buffers. The count and total are read back later by the fixed indexes 6 and 7,
                // so inserting a parameter means renumbering those reads as well.
                arpmDBParameters = new OracleParameter[12];

                arpmDBParameters[1] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                // Element 1 of stringInfo supplies the business key for this procedure. If the
                // array has fewer than two elements, an IndexOutOfRangeException is thrown here;
                // the general catch handles it and the method returns null.
                arpmDBParameters[1].Value = stringInfo[1];

                arpmDBParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The paging bounds are passed through unchanged; nothing here checks that the
                // from value is less than or equal to the to value.
                arpmDBParameters[2].Value = intRecordFrom;

                arpmDBParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arpmDBParameters[3].Value = intRecordTo;

                arpmDBParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The filter and sort texts are sent to the procedure as Varchar2 parameter
                // values; this method does not build them into the command text.
                arpmDBParameters[4].Value = stringExpression;

                arpmDBParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arpmDBParameters[5].Value = stringOrderBy;

                arpmDBParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arpmDBParameters[6].Direction = ParameterDirection.Output;
                // The count is seeded with 0 before the call; the value returned to the caller
                // comes only from what this parameter holds after a successful call.
                arpmDBParameters[6].Value = intRecordCount;

                // The total quantity is bound as Decimal and read back through its string form into
                // a decimal, so whatever text the provider produces for the output must parse as a
                // decimal or the total stays 0.
                arpmDBParameters[7] = new OracleParameter("p_total_qty", OracleDbType.Decimal);
                arpmDBParameters[7].Direction = ParameterDirection.Output;
                arpmDBParameters[7].Value = decimalTotalQty;

                // This ref cursor output is where the procedure's rows come back; the DataSet
                // returned is whatever GetDataAdapter builds from the call.
                arpmDBParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arpmDBParameters[8].Direction = ParameterDirection.Output;

                arpmDBParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arpmDBParameters[9].Direction = ParameterDirection.InputOutput;
                // The three error buffers are seeded from the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails, and their sizes of 100 and 4000 cap how
                // much text can come back. This method never reads them after the call; success is
                // decided by stringStatus alone.
                arpmDBParameters[9].Value = stringErrorCode;

                arpmDBParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arpmDBParameters[10].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[10].Value = stringErrorMsg;

                arpmDBParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arpmDBParameters[11].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[11].Value = stringErrorDetails;

                // The return-value parameter is built last but stored at index 0, so it comes
                // first in the array handed to GetDataAdapter; array position, not construction
                // order, sets its place.
                arpmDBParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arpmDBParameters[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter fills stringStatus and stringOutputResult through out arguments.
                // Those become this method's own out values on both the success and the failure
                // path.
                dsLov = objODBManager.GetDataAdapter(arpmDBParameters, stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive, so a status of "Success" or "SUCCESS
                // " counts as a failure and the method returns null.
                if (stringStatus != "SUCCESS")
                {
                    // Returning null instead of the placeholder lets callers tell a failed call
                    // apart from a successful one that found no rows. intRecordCount and
                    // decimalTotalQty stay at 0.
                    return null;
                }
                else
                {
                    // The output value is turned into text and parsed. A value that prints as 137
                    // gives intRecordCount = 137; text that is not an integer makes TryParse set
                    // the count to 0 without throwing.
                    int.TryParse(arpmDBParameters[6].Value.ToString(), out intRecordCount);
                    // The total quantity is taken only here, after a SUCCESS status, so callers
                    // must not rely on it when the method returns null.
                    decimal.TryParse(arpmDBParameters[7].Value.ToString(), out decimalTotalQty);

                    return dsLov;
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from building the parameters, goes to
                // objCommonFunction.Exception, which sets stringStatus and stringOutputResult.
                // Callers therefore check the status and the null result rather than catching
                // anything.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // The finally block runs on every exit path, including the early null return, so
                // the local array reference is always cleared.
                arpmDBParameters = null;
            }
        }
        #endregion
        #endregion


        #region "public DataSet PLO0901A12_GetProductCodeLOVR1V1(string stringExpression, string stringOrderBy"
        /// <summary>
        /// Created Date            : Feb 27 2014
        /// Environment             : SIT_G8P_V2.1.2.2 and above
        /// Program ID              : PLO0901A12_GetProductCodeLOVR1V1
        /// Description             : Get product code list details
        /// </summary>
        /// <returns>Dataset with Records</returns>
        public DataSet PLO0901A12_GetProductCodeLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // As in the allocation lookup, the DataSet is a placeholder that GetDataAdapter's
            // result replaces, and null is returned on failure.
            DataSet dsLov = new DataSet();
            intRecordCount = 0;

            try
            {
                // Sets the procedure for this lookup on the shared manager before the call, for
                // the same reason as in the other methods.
                objODBManager._stringCommand = "PLO0901A12.GET_PRODUCT_CODE_LOV";

                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are eleven slots because this procedure has no total-quantity output. The
                // cursor therefore moves to index 7 and the error buffers to 8 through 10, and the
                // count stays at index 6.
                OracleParameter[] arpmDBParameters = new OracleParameter[11];

                arpmDBParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Reads the same element 1 of stringInfo as the other lookups, bound here under
                // the name p_be_id.
                arpmDBParameters[1].Value = stringInfo[1];

                arpmDBParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arpmDBParameters[2].Value = intRecordFrom;

                arpmDBParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arpmDBParameters[3].Value = intRecordTo;

                arpmDBParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arpmDBParameters[4].Value = stringExpression;

                arpmDBParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arpmDBParameters[5].Value = stringOrderBy;

                arpmDBParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arpmDBParameters[6].Direction = ParameterDirection.Output;
                // The count is seeded with 0 and read back from index 6 only after a SUCCESS
                // status.
                arpmDBParameters[6].Value = intRecordCount;

                arpmDBParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arpmDBParameters[7].Direction = ParameterDirection.Output;

                arpmDBParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arpmDBParameters[8].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[8].Value = stringErrorCode;

                arpmDBParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arpmDBParameters[9].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[9].Value = stringErrorMsg;

                arpmDBParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arpmDBParameters[10].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[10].Value = stringErrorDetails;

                arpmDBParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value again takes index 0, so the inputs start at index 1.
                arpmDBParameters[0].Direction = ParameterDirection.ReturnValue;

                dsLov = objODBManager.GetDataAdapter(arpmDBParameters, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than exactly SUCCESS returns null, with intRecordCount still 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // Parses index 6, the p_count slot in this eleven-element layout; text that
                    // does not parse leaves the count at 0.
                    int.TryParse(arpmDBParameters[6].Value.ToString(), out intRecordCount);
                    return dsLov;
                }
            }
            catch (NullReferenceException e)
            {
                // Both catch blocks hand the exception to objCommonFunction.Exception and return
                // null, so a NullReferenceException ends the same way as any other exception.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region "public DataSet PLO0901A13_GetPendingJobforOrderGroupLOVR1V1(string stringExpression, string stringOrderBy"
        /// <summary>
        /// Created Date            : 09-Sep-2020
        /// Environment             : SIT_G8P_V2.1.2.34 and above
        /// Program ID              : PLO0901A13_GetPendingJobforOrderGroupLOVR1V1
        /// Description             : Get pending job order LOV details
        /// </summary>
        /// <returns>Dataset with Records</returns>
        public DataSet PLO0901A13_GetPendingJobforOrderGroupLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The placeholder DataSet is replaced by the call result or dropped in favour of null
            // on failure.
            DataSet dsLov = new DataSet();
            intRecordCount = 0;
            // Declared before the try block so that the finally block can clear it.
            OracleParameter[] arpmDBParameters;
            try
            {
                // Names the pending-jobs procedure on the shared manager before the parameters are
                // built and the call is made.
                objODBManager._stringCommand = "PLO0901A13.pending_jobs_for_order_group";

                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Only eight slots are used here. There is no return-value slot, so p_be_id sits
                // at index 0, and only the p_error_msg buffer is bound, without the error code or
                // details buffers the other lookups use.
                arpmDBParameters = new OracleParameter[8];

                arpmDBParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Element 1 of stringInfo goes to index 0 in this layout, not index 1 as in the
                // lookups that reserve index 0 for the return value.
                arpmDBParameters[0].Value = stringInfo[1];

                arpmDBParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arpmDBParameters[1].Value = intRecordFrom;

                arpmDBParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arpmDBParameters[2].Value = intRecordTo;

                arpmDBParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arpmDBParameters[3].Value = stringExpression;

                arpmDBParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arpmDBParameters[4].Value = stringOrderBy;

                arpmDBParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                // Unlike most of the other lookups, the count output gets no starting value; it is
                // read back from index 5 after the call.
                arpmDBParameters[5].Direction = ParameterDirection.Output;

                arpmDBParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arpmDBParameters[6].Direction = ParameterDirection.Output;

                arpmDBParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arpmDBParameters[7].Direction = ParameterDirection.InputOutput;
                // The single error buffer is seeded from the class field stringErrorMsg and is not
                // read back here.
                arpmDBParameters[7].Value = stringErrorMsg;

                dsLov = objODBManager.GetDataAdapter(arpmDBParameters, stringInfo, out stringStatus, out stringOutputResult);
                // A non-SUCCESS status returns null and leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // Index 5 holds p_count in this eight-slot layout; if the layout changes, this
                    // index must change with it.
                    int.TryParse(arpmDBParameters[5].Value.ToString(), out intRecordCount);
                    return dsLov;
                }
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Clears the local array reference on every exit path, including the catch path.
                arpmDBParameters = null;
            }
        }
        #endregion

        #region "public DataSet PLO0901A13_GetPendingJobOrderPdtLOVR1V1(string stringExpression, string stringOrderBy"
        /// <summary>
        /// Created Date            : 09-Sep-2020
        /// Environment             : SIT_G8P_V2.1.2.34 and above
        /// Program ID              : PLO0901A13_GetPendingJobOrderPdtLOVR1V1
        /// Description             : Get pending job product LOV details
        /// </summary>
        /// <returns>Dataset with Records</returns>
        public DataSet PLO0901A13_GetPendingJobOrderPdtLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The placeholder DataSet is replaced by GetDataAdapter's result when the call
            // succeeds.
            DataSet dsLov = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arpmDBParameters;
            try
            {
                // Names the pending-job-products procedure on the shared manager; it is filtered
                // by a transaction id as well as the business key.
                objODBManager._stringCommand = "PLO0901A13.pending_job_order_products";

                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are nine slots with no return value. The extra p_trans_id input at index 1
                // pushes the paging, filter and sort inputs along by one, so the count ends up at
                // index 6 and the cursor at 7.
                arpmDBParameters = new OracleParameter[9];

                arpmDBParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arpmDBParameters[0].Value = stringInfo[1];

                arpmDBParameters[1] = new OracleParameter("p_trans_id", OracleDbType.Varchar2);
                // stringID is passed straight through as p_trans_id; this method does not check it
                // for null or empty.
                arpmDBParameters[1].Value = stringID;

                arpmDBParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arpmDBParameters[2].Value = intRecordFrom;

                arpmDBParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arpmDBParameters[3].Value = intRecordTo;

                arpmDBParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arpmDBParameters[4].Value = stringExpression;

                arpmDBParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arpmDBParameters[5].Value = stringOrderBy;

                arpmDBParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                // The count output has no starting value and is read back from index 6 after a
                // successful call.
                arpmDBParameters[6].Direction = ParameterDirection.Output;

                arpmDBParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arpmDBParameters[7].Direction = ParameterDirection.Output;

                arpmDBParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arpmDBParameters[8].Direction = ParameterDirection.InputOutput;
                // Only the message buffer is bound, seeded from stringErrorMsg; nothing reads it
                // back in this method.
                arpmDBParameters[8].Value = stringErrorMsg;

                dsLov = objODBManager.GetDataAdapter(arpmDBParameters, stringInfo, out stringStatus, out stringOutputResult);
                // Exact comparison with SUCCESS; any other status returns null.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // Parses index 6, which holds p_count in this nine-slot layout.
                    int.TryParse(arpmDBParameters[6].Value.ToString(), out intRecordCount);
                    return dsLov;
                }
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Clears the local array reference whichever way the method exits.
                arpmDBParameters = null;
            }
        }
        #endregion

        #region "public DataSet PLO0901A13_GetADNProductLOVR1V1(string stringOrderID, string stringExpression, string stringOrderby)"
        /// <summary>
        /// Created Date            : 09-Sep-2020
        /// Environment             : SIT_G8P_V2.1.2.35 and above
        /// Program ID              : PLO0901A13_GetADNProductLOVR1V1
        /// Description             : Get ADN product LOV details
        /// </summary>
        /// <returns>Dataset with product LOV details</returns>
        public DataSet PLO0901A13_GetADNProductLOVR1V1(string stringOrderID, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The placeholder DataSet is replaced by the call result on success; on failure null
            // is returned instead.
            DataSet dsLov = new DataSet();
            intRecordCount = 0;
            try
            {
                // Names the product-details procedure on the shared manager before the call is
                // made.
                objODBManager._stringCommand = "PLO0901A13.get_adn_product_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are twelve slots: the return value at 0, five inputs at 1 to 5 plus
                // p_order_by at 6 (including the order id at 2), the count at 7, the cursor at 8,
                // and the error buffers at 9 to 11.
                OracleParameter[] arpmDBParameters = new OracleParameter[12];

                arpmDBParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arpmDBParameters[1].Value = stringInfo[1];

                arpmDBParameters[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // stringOrderID is bound as p_ord_id as given; an empty or null id is passed
                // through unchanged.
                arpmDBParameters[2].Value = stringOrderID;

                arpmDBParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arpmDBParameters[3].Value = intRecordFrom;

                arpmDBParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arpmDBParameters[4].Value = intRecordTo;

                arpmDBParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arpmDBParameters[5].Value = stringExpression;

                arpmDBParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arpmDBParameters[6].Value = stringOrderby;

                arpmDBParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                arpmDBParameters[7].Direction = ParameterDirection.Output;
                // The count output is seeded with 0; the real value is read from index 7 after a
                // successful call.
                arpmDBParameters[7].Value = intRecordCount;

                arpmDBParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arpmDBParameters[8].Direction = ParameterDirection.Output;

                arpmDBParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arpmDBParameters[9].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[9].Value = stringErrorCode;

                arpmDBParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arpmDBParameters[10].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[10].Value = stringErrorMsg;

                arpmDBParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arpmDBParameters[11].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[11].Value = stringErrorDetails;

                arpmDBParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value sits at index 0 even though it is created after all the other
                // parameters.
                arpmDBParameters[0].Direction = ParameterDirection.ReturnValue;

                dsLov = objODBManager.GetDataAdapter(arpmDBParameters, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than exactly SUCCESS returns null and leaves intRecordCount at
                // 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // Parses index 7, which holds p_count here; a value that is not an integer
                    // gives 0.
                    int.TryParse(arpmDBParameters[7].Value.ToString(), out intRecordCount);
                    return dsLov;
                }
            }
            catch (NullReferenceException e)
            {
                // Both handlers pass the exception to objCommonFunction.Exception and return null,
                // so callers read the result from the out status.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region 104006   Date: 4-Jul-2019   Description: G8+ Backend Module Addition
        #region "public DataSet PLO0501A8_GetStationPalletDetailLOVR1V1(string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderBy"
        /// <summary>
        /// Created Date            : 04-Jul-2019
        /// Environment             : SIT_G8P_V2.1.2.31 and above
        /// Program ID              : PLO0501A8_GetStationPalletDetailLOVR1V1
        /// Description             : Get station pallet details list
        /// </summary>
        /// <returns>Dataset with Records</returns>
        public DataSet PLO0501A8_GetStationPalletDetailLOVR1V1(string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The placeholder DataSet is replaced by the call result, or null is returned on
            // failure.
            DataSet dsLov = new DataSet();
            intRecordCount = 0;

            try
            {
                // Names the station-pallet procedure on the shared manager; this lookup needs the
                // pick station, location type and picking type as extra inputs.
                objODBManager._stringCommand = "PLO0501A8.get_station_pallet_details";

                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are fifteen slots: the return value at 0, the business key and three
                // station inputs at 1 to 4, paging at 5 and 6, filter and sort at 7 and 8, the
                // count at 9, two cursors at 10 and 11, and error buffers at 12 to 14.
                OracleParameter[] arpmDBParameters = new OracleParameter[15];

                arpmDBParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arpmDBParameters[1].Value = stringInfo[1];

                arpmDBParameters[2] = new OracleParameter("p_pick_station", OracleDbType.Varchar2);
                // The three station inputs are bound as given, with no checks on them in this
                // method.
                arpmDBParameters[2].Value = stringPickStation;

                arpmDBParameters[3] = new OracleParameter("p_loc_type", OracleDbType.Varchar2);
                arpmDBParameters[3].Value = stringLoctype;

                arpmDBParameters[4] = new OracleParameter("p_picking_type", OracleDbType.Varchar2);
                arpmDBParameters[4].Value = stringPickingType;

                arpmDBParameters[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arpmDBParameters[5].Value = intRecordFrom;

                arpmDBParameters[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arpmDBParameters[6].Value = intRecordTo;

                arpmDBParameters[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arpmDBParameters[7].Value = stringExpression;

                arpmDBParameters[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arpmDBParameters[8].Value = stringOrderBy;

                arpmDBParameters[9] = new OracleParameter("p_count", OracleDbType.Int32);
                arpmDBParameters[9].Direction = ParameterDirection.Output;
                // The count is seeded with 0 and read back from index 9 only on success.
                arpmDBParameters[9].Value = intRecordCount;

                arpmDBParameters[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arpmDBParameters[10].Direction = ParameterDirection.Output;

                // A second ref cursor output is declared; whatever DataSet GetDataAdapter builds
                // from the call is returned to the caller unchanged.
                arpmDBParameters[11] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                arpmDBParameters[11].Direction = ParameterDirection.Output;

                arpmDBParameters[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arpmDBParameters[12].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[12].Value = stringErrorCode;

                arpmDBParameters[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arpmDBParameters[13].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[13].Value = stringErrorMsg;

                arpmDBParameters[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arpmDBParameters[14].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[14].Value = stringErrorDetails;

                arpmDBParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value again occupies index 0 and so comes first in the array.
                arpmDBParameters[0].Direction = ParameterDirection.ReturnValue;

                dsLov = objODBManager.GetDataAdapter(arpmDBParameters, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than exactly SUCCESS returns null with intRecordCount still 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // Parses index 9, the p_count slot in this fifteen-slot layout.
                    int.TryParse(arpmDBParameters[9].Value.ToString(), out intRecordCount);
                    return dsLov;
                }
            }
            catch (NullReferenceException e)
            {
                // Both catch blocks end the same way: objCommonFunction.Exception sets the out
                // status and the method returns null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs in finally, so it runs after a success, after a failed
                // status and after an exception. Only this lookup releases the connection itself.
                // The release happens before control returns the DataSet or null to the caller.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
        #endregion

        #region 104821   Date: 4-Dec-2019   Description: G8P Backend Module Addition
        #region "PKWM0913A0_GetPickingInvoiceNoLOV"
        /// <summary>
        /// Created Date            : 04-Dec-2019
        /// Environment             : SIT_G8P_V2.1.2.31 and above
        /// Program ID              : PKWM0913A0_GetPickingInvoiceNoLOV
        /// Description             : Get picking invoice number LOV
        /// </summary>
        /// <returns>Dataset with Records</returns>
        public DataSet PKWM0913A0_GetPickingInvoiceNoLOVR2V1(string stringScanningNo, string stringExpression, string stringOrderBy, string[] stringInfo, Nullable<int> intRecordFrom, Nullable<int> intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The command name and type are set before the try block here, so they are already on
            // the shared manager when the parameters are built.
            objODBManager._stringCommand = "PKWM0913A0.get_picking_invoice_no";

            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            OracleParameter[] arpmDBParameters;
            // Same placeholder pattern as the other lookups, under a different name;
            // GetDataAdapter's result replaces it.
            DataSet dsCheckPicking = new DataSet();
            // intTotal is this lookup's row count; it stays 0 unless the call reports SUCCESS.
            intTotal = 0;

            try
            {
                // There are twelve slots: the return value at 0, the business key and scanning
                // number at 1 and 2, paging at 3 and 4, filter and sort at 5 and 6, the count at
                // 7, the cursor at 8, and error buffers at 9 to 11.
                arpmDBParameters = new OracleParameter[12];

                arpmDBParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arpmDBParameters[1].Value = stringInfo[1];

                arpmDBParameters[2] = new OracleParameter("p_scanning_no", OracleDbType.Varchar2);
                // The scanning number is bound as p_scanning_no exactly as passed in.
                arpmDBParameters[2].Value = stringScanningNo;

                arpmDBParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The paging bounds here are Nullable<int> and are assigned to the parameter
                // values as they are, unlike the other lookups, which take plain int values.
                arpmDBParameters[3].Value = intRecordFrom;

                arpmDBParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arpmDBParameters[4].Value = intRecordTo;

                arpmDBParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arpmDBParameters[5].Value = stringExpression;

                arpmDBParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arpmDBParameters[6].Value = stringOrderBy;

                arpmDBParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                arpmDBParameters[7].Direction = ParameterDirection.Output;
                // The count output is seeded with intTotal, which is 0 at this point.
                arpmDBParameters[7].Value = intTotal;

                arpmDBParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arpmDBParameters[8].Direction = ParameterDirection.Output;

                arpmDBParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arpmDBParameters[9].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[9].Value = stringErrorCode;

                arpmDBParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arpmDBParameters[10].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[10].Value = stringErrorMsg;

                arpmDBParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arpmDBParameters[11].Direction = ParameterDirection.InputOutput;
                arpmDBParameters[11].Value = stringErrorDetails;

                arpmDBParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value takes index 0, so the inputs begin at index 1.
                arpmDBParameters[0].Direction = ParameterDirection.ReturnValue;

                dsCheckPicking = objODBManager.GetDataAdapter(arpmDBParameters, stringInfo, out stringStatus, out stringOutputResult);
                // A non-SUCCESS status returns null and leaves intTotal at 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    if (stringStatus == "SUCCESS")
                        int.TryParse(arpmDBParameters[7].Value.ToString(), out intTotal);
                    return dsCheckPicking;
                }
            }
            catch (NullReferenceException e)
            {
                // Both handlers route the exception to objCommonFunction.Exception, which fills
                // stringStatus and stringOutputResult, and then return null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
        #endregion
    }
}
