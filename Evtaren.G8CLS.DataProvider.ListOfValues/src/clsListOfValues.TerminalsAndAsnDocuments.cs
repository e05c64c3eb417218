/*
 * Calls seven Oracle stored procedures, each returning one page of list-of-values rows as a
 * DataSet plus a separate record count. Each method names its procedure on the shared
 * objODBManager and builds an OracleParameter array, then calls GetDataAdapter. The array holds
 * the return value in slot 0, the value from stringInfo[1], its own keys, the page range, filter
 * and sort text, an output count and cursor, and three in/out error fields. A status other than
 * "SUCCESS", or any exception, yields null, with stringStatus and stringOutputResult filled by
 * GetDataAdapter or objCommonFunction.Exception. Command name and type are shared manager state,
 * so each method sets them right before its own call.
 */
#region Using

using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

#endregion Using

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    #region Class Declaration

    public partial class clsListOfValues
    {
        /// <summary>
        /// Returns the terminal page for the value in stringInfo[1], filtered by stringExpression
        /// and sorted by stringOrderBy. intRecordCount comes from the procedure's p_count output,
        /// apart from the rows in the DataSet. On any failure the method returns null and
        /// intRecordCount stays 0.
        /// </summary>
        public DataSet PLO0901A7_GetTerminalLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetOutput = new DataSet();
            // Set first so the out parameter already holds 0 on every early return, whether the
            // status check fails or an exception is caught.
            intRecordCount = 0;
            OracleParameter[] objOraParameters;

            try
            {
                // The procedure name and command type are stored on the shared manager rather than
                // passed to GetDataAdapter. They must therefore be set in this call before
                // GetDataAdapter runs, or that call would run whatever command was set last.
                objODBManager._stringCommand = "PLO0901A7.get_terminal_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: 0 for the return value and 1 to 10 for the procedure's arguments.
                // If the parameters are bound by position, this slot order has to match the
                // procedure's argument order. Adding an argument then means growing the array and
                // shifting every later index, including the one read back for p_count.
                objOraParameters = new OracleParameter[11];

                // stringInfo needs at least two elements. A shorter array throws
                // IndexOutOfRangeException here, which the catch block turns into a failure status
                // and a null result.
                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameters[1].Value = stringInfo[1];

                // The from and to record numbers are passed on as given. No range check happens
                // here, so which rows fall in the range, and what happens when from exceeds to, is
                // decided by the procedure.
                objOraParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameters[2].Value = intRecordFrom;

                objOraParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameters[3].Value = intRecordTo;

                // The filter and sort texts go to the procedure as plain Varchar2 values; this
                // method neither inspects nor changes them.
                objOraParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameters[4].Value = stringExpression;

                objOraParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameters[5].Value = stringOrderBy;

                // Output only. It is read back after the call at index 6, so that index must move
                // if this slot moves.
                objOraParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameters[6].Direction = ParameterDirection.Output;

                objOraParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameters[7].Direction = ParameterDirection.Output;

                // The three error arguments are InputOutput and start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails, so whatever those fields
                // hold is sent in. This method never reads them back and relies on the status
                // outputs from GetDataAdapter instead.
                objOraParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[8].Direction = ParameterDirection.InputOutput;
                objOraParameters[8].Value = stringErrorCode;

                objOraParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[9].Direction = ParameterDirection.InputOutput;
                objOraParameters[9].Value = stringErrorMsg;

                objOraParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[10].Direction = ParameterDirection.InputOutput;
                objOraParameters[10].Value = stringErrorDetails;

                // Built last but stored in slot 0, so it stays first in the array; its size of 255
                // caps the text the return value can carry.
                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter receives the whole array plus stringInfo and sets both status
                // outputs itself. The output parameters, such as p_count, are read afterwards from
                // these same objects in the array.
                dataSetOutput = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);

                // The comparison is exact and case-sensitive, so any other status text, even
                // "Success", counts as failure. The DataSet is dropped, intRecordCount stays 0,
                // and the caller gets the status and output result as GetDataAdapter set them.
                if (stringStatus != "SUCCESS")
                    return null;

                // The count comes back as an object and is parsed from its text. Text "57" sets
                // intRecordCount to 57, while text that is not a whole number leaves it at 0
                // because TryParse writes 0 on failure. This runs only after the status check, so
                // a failed call never reports a count.
                Int32.TryParse(objOraParameters[6].Value.ToString(), out intRecordCount);

                return dataSetOutput;
            }
            catch (Exception exp)
            {
                // Catches failures from building parameters, from GetDataAdapter and from reading
                // the count. objCommonFunction.Exception fills stringStatus and
                // stringOutputResult, which also meets the language rule that out parameters be
                // assigned before returning, since an early throw can leave them unset.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                // Clears only the local array reference, and runs on every exit path, including
                // the null returns.
                objOraParameters = null;
            }
        }

        /// <summary>
        /// Returns a page of products for the order in stringORDID and the product type in
        /// stringPdtType. Paging, filter, sort and failure handling work as in the terminal lookup,
        /// and null means failure.
        /// </summary>
        public DataSet PLO0901A7_GetOrdersProductLOVR1V1(string stringORDID, string stringPdtType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetOutput = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOraParameters;

            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_order_product_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots, two more than the terminal lookup. Order id and product type
                // take slots 2 and 3, which pushes paging, filter, count and cursor two places
                // later.
                objOraParameters = new OracleParameter[13];

                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameters[1].Value = stringInfo[1];

                objOraParameters[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                objOraParameters[2].Value = stringORDID;

                objOraParameters[3] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOraParameters[3].Value = stringPdtType;

                objOraParameters[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameters[4].Value = intRecordFrom;

                objOraParameters[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameters[5].Value = intRecordTo;

                objOraParameters[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameters[6].Value = stringExpression;

                objOraParameters[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameters[7].Value = stringOrderBy;

                // p_count sits at slot 8 here, and the read-back after the call uses index 8 to
                // match.
                objOraParameters[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameters[8].Direction = ParameterDirection.Output;

                objOraParameters[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameters[9].Direction = ParameterDirection.Output;

                objOraParameters[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[10].Direction = ParameterDirection.InputOutput;
                objOraParameters[10].Value = stringErrorCode;

                objOraParameters[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[11].Direction = ParameterDirection.InputOutput;
                objOraParameters[11].Value = stringErrorMsg;

                objOraParameters[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[12].Direction = ParameterDirection.InputOutput;
                objOraParameters[12].Value = stringErrorDetails;

                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                dataSetOutput = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Same parse as the terminal lookup, but from slot 8; reading slot 9 would parse
                // the cursor instead of the count.
                Int32.TryParse(objOraParameters[8].Value.ToString(), out intRecordCount);

                return dataSetOutput;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objOraParameters = null;
            }
        }

        /// <summary>
        /// Returns a page of bill numbers for stringID through get_bl_no_frm_asn. Unlike the other
        /// methods, its first two arguments are named p_wo_be_id and p_wo_id, with stringInfo[1]
        /// still supplying the first.
        /// </summary>
        public DataSet PLO0901A7_GetBLNoFrmASNLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetOutput = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOraParameters;

            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_bl_no_frm_asn";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots: one key argument follows the value from stringInfo, so the count
                // lands at slot 7 and the cursor at slot 8.
                objOraParameters = new OracleParameter[12];

                objOraParameters[1] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objOraParameters[1].Value = stringInfo[1];

                objOraParameters[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objOraParameters[2].Value = stringID;

                objOraParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameters[3].Value = intRecordFrom;

                objOraParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameters[4].Value = intRecordTo;

                objOraParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameters[5].Value = stringExpression;

                objOraParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameters[6].Value = stringOrderBy;

                objOraParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameters[7].Direction = ParameterDirection.Output;

                objOraParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameters[8].Direction = ParameterDirection.Output;

                objOraParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[9].Direction = ParameterDirection.InputOutput;
                objOraParameters[9].Value = stringErrorCode;

                objOraParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[10].Direction = ParameterDirection.InputOutput;
                objOraParameters[10].Value = stringErrorMsg;

                objOraParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[11].Direction = ParameterDirection.InputOutput;
                objOraParameters[11].Value = stringErrorDetails;

                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                dataSetOutput = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Read from slot 7, matching the p_count slot set above.
                Int32.TryParse(objOraParameters[7].Value.ToString(), out intRecordCount);

                return dataSetOutput;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objOraParameters = null;
            }
        }

        /// <summary>
        /// Returns container numbers for the bill number in stringBLNO. It uses the same
        /// twelve-slot layout as the bill-number lookup, with p_be_id in slot 1 and p_bl_no in slot
        /// 2.
        /// </summary>
        public DataSet PLO0901A7_GetContainerNoFrmBLLOVR1V1(string stringBLNO, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetOutput = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOraParameters;

            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_container_no_frm_BL";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraParameters = new OracleParameter[12];

                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameters[1].Value = stringInfo[1];

                // stringBLNO is passed as given, with no check for an empty value, so the
                // procedure decides what such a key returns.
                objOraParameters[2] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                objOraParameters[2].Value = stringBLNO;

                objOraParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameters[3].Value = intRecordFrom;

                objOraParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameters[4].Value = intRecordTo;

                objOraParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameters[5].Value = stringExpression;

                objOraParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameters[6].Value = stringOrderBy;

                objOraParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameters[7].Direction = ParameterDirection.Output;

                objOraParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameters[8].Direction = ParameterDirection.Output;

                objOraParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[9].Direction = ParameterDirection.InputOutput;
                objOraParameters[9].Value = stringErrorCode;

                objOraParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[10].Direction = ParameterDirection.InputOutput;
                objOraParameters[10].Value = stringErrorMsg;

                objOraParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[11].Direction = ParameterDirection.InputOutput;
                objOraParameters[11].Value = stringErrorDetails;

                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                dataSetOutput = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // A successful call whose count text does not parse still returns the DataSet with
                // intRecordCount at 0. A count of 0 therefore does not by itself mean the page has
                // no rows.
                Int32.TryParse(objOraParameters[7].Value.ToString(), out intRecordCount);

                return dataSetOutput;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objOraParameters = null;
            }
        }

        /// <summary>
        /// Returns warehouse issue items for the reference in stringWarehouseRefNo via
        /// get_inv_whref_item_whissue. It uses the twelve-slot layout, with that key in slot 2.
        /// </summary>
        public DataSet PLO0901A7_GetInvWarehouseIssueRefItemLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetOutput = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOraParameters;

            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_inv_whref_item_whissue";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraParameters = new OracleParameter[12];

                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameters[1].Value = stringInfo[1];

                objOraParameters[2] = new OracleParameter("p_whref_no", OracleDbType.Varchar2);
                objOraParameters[2].Value = stringWarehouseRefNo;

                objOraParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameters[3].Value = intRecordFrom;

                objOraParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameters[4].Value = intRecordTo;

                objOraParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameters[5].Value = stringExpression;

                objOraParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameters[6].Value = stringOrderBy;

                objOraParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameters[7].Direction = ParameterDirection.Output;

                objOraParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameters[8].Direction = ParameterDirection.Output;

                objOraParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[9].Direction = ParameterDirection.InputOutput;
                objOraParameters[9].Value = stringErrorCode;

                objOraParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[10].Direction = ParameterDirection.InputOutput;
                objOraParameters[10].Value = stringErrorMsg;

                objOraParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[11].Direction = ParameterDirection.InputOutput;
                objOraParameters[11].Value = stringErrorDetails;

                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                dataSetOutput = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);

                // Any DataSet produced alongside a failed status is discarded, so null is the only
                // failure signal in the return value.
                if (stringStatus != "SUCCESS")
                    return null;

                Int32.TryParse(objOraParameters[7].Value.ToString(), out intRecordCount);

                return dataSetOutput;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objOraParameters = null;
            }
        }

        /// <summary>
        /// Returns quotation service costs for stringID from the PLO0901A6 package. The layout
        /// matches the other twelve-slot methods, but the cursor argument is named
        /// p_quotation_service instead of p_cursor.
        /// </summary>
        public DataSet PLO0901A6_GetQtnServiceCostLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetOutput = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOraParameters;

            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_quotation_service_cost";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraParameters = new OracleParameter[12];

                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameters[1].Value = stringInfo[1];

                objOraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameters[2].Value = stringID;

                objOraParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameters[3].Value = intRecordFrom;

                objOraParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameters[4].Value = intRecordTo;

                objOraParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameters[5].Value = stringExpression;

                objOraParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameters[6].Value = stringOrderBy;

                objOraParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameters[7].Direction = ParameterDirection.Output;

                // If the parameters are bound by name, this name has to match the procedure's
                // cursor argument. Copying p_cursor from the other methods would then fail to bind
                // the rows.
                objOraParameters[8] = new OracleParameter("p_quotation_service", OracleDbType.RefCursor, 950);
                objOraParameters[8].Direction = ParameterDirection.Output;

                objOraParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[9].Direction = ParameterDirection.InputOutput;
                objOraParameters[9].Value = stringErrorCode;

                objOraParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[10].Direction = ParameterDirection.InputOutput;
                objOraParameters[10].Value = stringErrorMsg;

                objOraParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[11].Direction = ParameterDirection.InputOutput;
                objOraParameters[11].Value = stringErrorDetails;

                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                dataSetOutput = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                Int32.TryParse(objOraParameters[7].Value.ToString(), out intRecordCount);

                return dataSetOutput;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objOraParameters = null;
            }
        }

        /// <summary>
        /// Returns customer inventory rows from the PLO0901A4 package. It takes no key beyond the
        /// value in stringInfo[1], so it uses the same eleven-slot layout as the terminal lookup.
        /// </summary>
        public DataSet PLO0901A4_GetCustomerInventoryLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetOutput = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOraParameters;

            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_inv_customer_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Same positions as the terminal lookup: paging at 2 and 3, filter and sort at 4
                // and 5, count at 6, cursor at 7.
                objOraParameters = new OracleParameter[11];

                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameters[1].Value = stringInfo[1];

                objOraParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameters[2].Value = intRecordFrom;

                objOraParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameters[3].Value = intRecordTo;

                objOraParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameters[4].Value = stringExpression;

                objOraParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameters[5].Value = stringOrderBy;

                objOraParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameters[6].Direction = ParameterDirection.Output;

                objOraParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameters[7].Direction = ParameterDirection.Output;

                objOraParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[8].Direction = ParameterDirection.InputOutput;
                objOraParameters[8].Value = stringErrorCode;

                objOraParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[9].Direction = ParameterDirection.InputOutput;
                objOraParameters[9].Value = stringErrorMsg;

                objOraParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[10].Direction = ParameterDirection.InputOutput;
                objOraParameters[10].Value = stringErrorDetails;

                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                dataSetOutput = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Read from slot 6, matching the p_count slot above.
                Int32.TryParse(objOraParameters[6].Value.ToString(), out intRecordCount);

                return dataSetOutput;
            }
            catch (Exception exp)
            {
                // As in every method here, the exception is reported through the status outputs
                // rather than rethrown, so callers see only null plus stringStatus and
                // stringOutputResult.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objOraParameters = null;
            }
        }
    }

    #endregion Class Declaration
}
