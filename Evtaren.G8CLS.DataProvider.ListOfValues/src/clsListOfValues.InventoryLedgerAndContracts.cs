/*
 * Wraps several Oracle stored procedures in the PLO0901A7, PWM0202A2, PKWM0903A0, PLO0901A6,
 * PKBL0911A0 and PKM0506A0 packages and returns each one's rows as a DataSet. Each method first
 * sets the procedure name and command type on the shared objODBManager. It then builds an
 * OracleParameter array holding the business-entity id from stringInfo[1], filters, paging bounds,
 * and output slots for a row count, a ref cursor and error text, and hands the array to
 * GetDataAdapter. If the status from that call is not clsStatusPara.SUCCESS the method returns
 * null; otherwise it parses the output counts and returns the DataSet. Exceptions are passed to
 * objCommonFunction.Exception, which fills the status and output-result arguments, and null is
 * returned.
 */
#region

using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

#endregion

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    /// <summary>
    ///     Class Name     : clsListOfValues
    ///     Creation Date  : 06/11/2013
    ///     Description    : This File Contains Declare clsListOfValues
    /// </summary>
    public partial class clsListOfValues
    {
        #region Function

        /// <summary>
        ///     Function Name      : PLO0901A7_GetInvYearLOVR1V1
        ///     Description        : This function used to get Inventory Year list
        ///     Return Type        : Dataset
        ///     Params             : ---------------------------------------------------------------
        ///     1. stringExpression as string [IN PARAM]
        ///     2. stringOrderBy as string [IN PARAM]
        ///     3. stringInfo as string[] [IN PARAM]
        ///     4. intRecordFrom as int [IN PARAM]
        ///     5. intRecordTo as int [IN PARAM]
        ///     6. intRecordCount as out int [OUT PARAM]
        ///     7. stringStatus as out string [OUT PARAM]
        ///     8. stringOutputResult as out string[] [OUT PARAM]
        ///     ------------------------------------------------------------------
        ///     Version 1    : 1; (wrt-24)
        /// </summary>
        public DataSet PLO0901A7_GetInvYearLOVR1V1(
            string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intRecordCount,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by GetDataAdapter's result before any successful
            // return; every failure path returns null instead, so it is never handed back as is.
            DataSet ds = new DataSet();
            // intRecordCount is an out parameter, so it must be assigned before any return; 0 is
            // what callers see on failure or when p_count does not parse.
            intRecordCount = 0;
            try
            {
                // The procedure name and command type are stored on the shared manager rather than
                // passed to GetDataAdapter, so both must be set before that call, and the next
                // method that runs overwrites them.
                objODBManager._stringCommand = "PLO0901A7.get_inv_year_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots: index 0 holds the return value, 1 to 5 the inputs, 6 and 7 the
                // count and cursor outputs, and 8 to 10 the error fields. Every index from 0 to 10
                // is filled below.
                OracleParameter[] parameters = new OracleParameter[11];
                parameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id. A null stringInfo throws a
                // NullReferenceException and a one-element array throws an
                // IndexOutOfRangeException; both are caught below and the method returns null.
                parameters[1].Value = stringInfo[1];
                parameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo pass a row window to the procedure, e.g. 21 and 40
                // for the second page of twenty rows; this code does not compare the two values.
                parameters[2].Value = intRecordFrom;
                parameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameters[3].Value = intRecordTo;
                parameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression and stringOrderBy are sent unchanged as text for the procedure
                // to apply.
                parameters[4].Value = stringExpression;
                parameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parameters[5].Value = stringOrderBy;
                parameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                parameters[6].Direction = ParameterDirection.Output;
                // The value assigned to this Output parameter is only a starting value; after
                // execution it holds the procedure's count, which is parsed once the status is
                // SUCCESS.
                parameters[6].Value = intRecordCount;
                // The list rows come back through this ref cursor, the only row-returning
                // parameter in the array.
                parameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                parameters[7].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails; the sizes 100 and 4000
                // cap the text that can come back.
                parameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameters[8].Direction = ParameterDirection.InputOutput;
                parameters[8].Value = stringErrorCode;
                parameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[9].Direction = ParameterDirection.InputOutput;
                parameters[9].Value = stringErrorMsg;
                parameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameters[10].Direction = ParameterDirection.InputOutput;
                parameters[10].Value = stringErrorDetails;

                // The return-value parameter is created last but stored at index 0, so it comes
                // first in the array handed to the adapter; 255 caps its text.
                parameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameters[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter receives the parameters and stringInfo and assigns stringStatus
                // and stringOutputResult, which pass straight through to the caller as its out
                // values.
                ds = objODBManager.GetDataAdapter(parameters, stringInfo,
                    out stringStatus, out stringOutputResult);

                // Any status other than SUCCESS returns null with intRecordCount still 0, so
                // callers must check stringStatus or the null result before using the DataSet.
                if (stringStatus != clsStatusPara.SUCCESS)
                    return null;
                // The count is parsed only after success: the text "57" gives 57, and text that is
                // not an integer leaves intRecordCount at 0 without throwing.
                Int32.TryParse(parameters[6].Value.ToString(), out intRecordCount);

                return ds;
            }
                #region Catch

            catch (NullReferenceException nullEx)
            {
                // objCommonFunction.Exception receives stringInfo and the exception and assigns
                // stringStatus and stringOutputResult, which keeps both out parameters set on this
                // path as well.
                objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);
                // Setting nullEx to null clears only the local variable; the method still returns
                // null.
                nullEx = null;
                return null;
            }
            catch (Exception ex)
            {
                // Any other exception, such as the IndexOutOfRangeException from a short
                // stringInfo or a failure inside GetDataAdapter, is reported the same way and also
                // gives null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The return value is fixed before finally runs, so clearing ds here does not
                // change what a successful call returns.
                ds = null;
            }

            #endregion
        }

        /// <summary>
        ///     Function Name      : PLO0901A7_GetWOWithServiceLOVR1V1
        ///     Description        : This function used to get Work Order with Service list
        ///     Return Type        : Dataset
        ///     Params             : ---------------------------------------------------------------
        ///     1. stringCustomer as string [IN PARAM]
        ///     2. stringExpression as string [IN PARAM]
        ///     3. stringOrderBy as string [IN PARAM]
        ///     4. stringInfo as string[] [IN PARAM]
        ///     5. intRecordFrom as int [IN PARAM]
        ///     6. intRecordTo as int [IN PARAM]
        ///     7. intRecordCount as out int [OUT PARAM]
        ///     8. stringStatus as out string [OUT PARAM]
        ///     9. stringOutputResult as out string[] [OUT PARAM]
        ///     ------------------------------------------------------------------
        ///     Version 1    : 1; (wrt-24)
        /// </summary>
        public DataSet PLO0901A7_GetWOWithServiceLOVR1V1(
            string stringCustomer,
            string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intRecordCount,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Follows the inventory-year lookup step for step, with one extra input,
            // stringCustomer, and the same null-on-failure results.
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                // Adding p_becus_id at index 2 moves every later parameter up one place compared
                // with the inventory-year lookup.
                objODBManager._stringCommand = "PLO0901A7.get_work_ser_id_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots, 0 to 11, all filled. The count is at index 7 here rather than 6,
                // and the parse below reads parameters[7].
                OracleParameter[] parameters = new OracleParameter[12];
                parameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameters[1].Value = stringInfo[1];
                parameters[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // The customer id is sent unchanged as p_becus_id, directly after the
                // business-entity id.
                parameters[2].Value = stringCustomer;
                parameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parameters[3].Value = intRecordFrom;
                parameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameters[4].Value = intRecordTo;
                parameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parameters[5].Value = stringExpression;
                parameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parameters[6].Value = stringOrderBy;
                parameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                parameters[7].Direction = ParameterDirection.Output;
                parameters[7].Value = intRecordCount;
                parameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                parameters[8].Direction = ParameterDirection.Output;
                parameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameters[9].Direction = ParameterDirection.InputOutput;
                parameters[9].Value = stringErrorCode;
                parameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[10].Direction = ParameterDirection.InputOutput;
                parameters[10].Value = stringErrorMsg;
                parameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameters[11].Direction = ParameterDirection.InputOutput;
                parameters[11].Value = stringErrorDetails;

                parameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameters[0].Direction = ParameterDirection.ReturnValue;

                ds = objODBManager.GetDataAdapter(parameters, stringInfo,
                    out stringStatus, out stringOutputResult);

                // On any non-SUCCESS status the method stops here, returning null with
                // intRecordCount still 0.
                if (stringStatus != clsStatusPara.SUCCESS)
                    return null;
                // This line is reached only with a SUCCESS status. p_count text such as "120"
                // becomes 120, and unparsable text gives 0.
                if (stringStatus == clsStatusPara.SUCCESS)
                    Int32.TryParse(parameters[7].Value.ToString(), out intRecordCount);
                return ds;
            }
                #region Catch

            catch (NullReferenceException nullEx)
            {
                // A NullReferenceException, for example from a null stringInfo, is reported
                // through objCommonFunction.Exception so that both status outputs are filled.
                objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);
                nullEx = null;
                return null;
            }
            catch (Exception ex)
            {
                // All remaining exceptions follow the same reporting path and return null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // As in the inventory-year lookup, nulling ds leaves the returned reference
                // intact; this finally block does not call DisposeConnection.
                ds = null;
            }

            #endregion
        }

        /// <summary>
        ///     Function Name      : PWM0202A2_GetLedgerInventoryListR1V1
        ///     Description        : This function used to get Ledger Inventory list
        ///     Return Type        : Dataset
        ///     Params             : ---------------------------------------------------------------
        ///     1. stringExpression as string [IN PARAM]
        ///     2. stringInfo as string[] [IN PARAM]
        ///     3. intRecordFrom as int [IN PARAM]
        ///     4. intRecordTo as int [IN PARAM]
        ///     5. intTotal as out int [OUT PARAM]
        ///     6. decimalQty as out decimal [OUT PARAM]
        ///     7. stringStatus as out string [OUT PARAM]
        ///     8. stringOutputResult as out string[] [OUT PARAM]
        ///     ------------------------------------------------------------------
        ///     Version 1    : 1; (wrt-24)
        /// </summary>
        public DataSet PWM0202A2_GetLedgerInventoryListR1V1(
            string stringExpression,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intTotal,
            out decimal decimalQty,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // The row total and the summed quantity come back in two out values, and each stays 0
            // unless the call succeeds and its text parses.
            DataSet ds = new DataSet();
            intTotal = 0;
            decimalQty = 0;

            // The command name and type are set before the try here, so they are assigned even if
            // building the parameters throws.
            objODBManager._stringCommand = "PWM0202A2.get_inv_ledger_items_lists_1";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Eight slots with no return-value parameter and no order-by, error-code or
                // error-details entries, so the array starts at index 0 with p_be_id.
                OracleParameter[] parameters = new OracleParameter[8];

                parameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameters[0].Value = stringInfo[1];
                parameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parameters[1].Value = intRecordFrom;
                parameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameters[2].Value = intRecordTo;
                parameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parameters[3].Value = stringExpression;
                // p_count at index 4 is read back into intTotal after success.
                parameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
                parameters[4].Direction = ParameterDirection.Output;
                parameters[4].Value = intTotal;
                // p_total_qty is declared as a Double output, and its text is later parsed into
                // the decimal decimalQty.
                parameters[5] = new OracleParameter("p_total_qty", OracleDbType.Double, 500);
                parameters[5].Direction = ParameterDirection.Output;
                parameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                parameters[6].Direction = ParameterDirection.Output;
                // Only the error message is exchanged in this call, seeded from stringErrorMsg.
                parameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[7].Direction = ParameterDirection.InputOutput;
                parameters[7].Value = stringErrorMsg;

                ds = objODBManager.GetDataAdapter(parameters, stringInfo,
                    out stringStatus, out stringOutputResult);

                // A non-SUCCESS status returns null, and intTotal and decimalQty both remain 0.
                if (stringStatus != clsStatusPara.SUCCESS)
                    return null;

                if (stringStatus == clsStatusPara.SUCCESS)
                {
                    // The two TryParse calls are independent, so a count that fails to parse does
                    // not stop the quantity from being read.
                    Int32.TryParse(parameters[4].Value.ToString(), out intTotal);
                    // A null p_total_qty yields 0 here, like the count. A value such as "125.5"
                    // becomes 125.5m.
                    Decimal.TryParse(parameters[5].Value.ToString(), out decimalQty);
                }

                return ds;
            }
                #region Catch

            catch (Exception ex)
            {
                // This method has a single catch, so a bad stringInfo and any adapter failure are
                // all reported through objCommonFunction.Exception with a null result.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }

            #endregion
        }

        /// <summary>
        ///     Function Name      : PKWM0903A0_GetOrderNoR1V1
        ///     Description        : This function used to get Order No list
        ///     Return Type        : Dataset
        ///     Params             : ---------------------------------------------------------------
        ///     1. stringCustomer as string [IN PARAM]
        ///     2. stringExpression as string [IN PARAM]
        ///     3. stringOrderBy as string [IN PARAM]
        ///     4. stringInfo as string[] [IN PARAM]
        ///     5. intRecordFrom as int [IN PARAM]
        ///     6. intRecordTo as int [IN PARAM]
        ///     7. intRecordCount as out int [OUT PARAM]
        ///     8. stringStatus as out string [OUT PARAM]
        ///     9. stringOutputResult as out string[] [OUT PARAM]
        ///     ------------------------------------------------------------------
        ///     Version 1    : 1; (wrt-24)
        /// </summary>
        public DataSet PKWM0903A0_GetOrderNoR1V1(
            string stringCustomer,
            string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intRecordCount,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Takes the same arguments and uses the same twelve-slot layout as the work-order
            // lookup, and adds a connection release on exit.
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                // The procedure receives the customer id in p_becus_id together with the paging,
                // filter and sort inputs.
                objODBManager._stringCommand = "PKWM0903A0.get_orders";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] parameters = new OracleParameter[12];
                parameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameters[1].Value = stringInfo[1];
                parameters[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                parameters[2].Value = stringCustomer;
                parameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parameters[3].Value = intRecordFrom;
                parameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameters[4].Value = intRecordTo;
                parameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parameters[5].Value = stringExpression;
                parameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parameters[6].Value = stringOrderBy;
                parameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                parameters[7].Direction = ParameterDirection.Output;
                parameters[7].Value = intRecordCount;
                // The rows come back through a ref cursor named p_order_no rather than p_cursor;
                // it sits in the same slot, index 8, as the work-order lookup's cursor.
                parameters[8] = new OracleParameter("p_order_no", OracleDbType.RefCursor, 500);
                parameters[8].Direction = ParameterDirection.Output;
                parameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameters[9].Direction = ParameterDirection.InputOutput;
                parameters[9].Value = stringErrorCode;
                parameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[10].Direction = ParameterDirection.InputOutput;
                parameters[10].Value = stringErrorMsg;
                parameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameters[11].Direction = ParameterDirection.InputOutput;
                parameters[11].Value = stringErrorDetails;

                parameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameters[0].Direction = ParameterDirection.ReturnValue;

                ds = objODBManager.GetDataAdapter(parameters, stringInfo,
                    out stringStatus, out stringOutputResult);

                if (stringStatus != clsStatusPara.SUCCESS)
                    return null;
                // p_count at index 7 is parsed into intRecordCount, e.g. "15" gives 15, and
                // non-numeric text gives 0.
                Int32.TryParse(parameters[7].Value.ToString(), out intRecordCount);

                return ds;
            }
                #region Catch

            catch (Exception ex)
            {
                // Every exception, whether from a missing stringInfo[1] or from the adapter, ends
                // here and returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs with stringInfo on every exit path: after success, after
                // the early null return and after a caught exception. A DataSet keeps its rows in
                // memory, so the caller can still read it after this release.
                objODBManager.DisposeConnection(stringInfo);
            }

            #endregion
        }

        /// <summary>
        ///     Function Name      : PLO0901A6_GetStgeContractR1V1
        ///     Description        : This function used to get Storage Contract list
        ///     Return Type        : Dataset
        ///     Params             : ---------------------------------------------------------------
        ///     1. stringExpression as string [IN PARAM]
        ///     2. stringCustomer as string [IN PARAM]
        ///     3. stringInfo as string[] [IN PARAM]
        ///     4. intRecordFrom as int [IN PARAM]
        ///     5. intRecordTo as int [IN PARAM]
        ///     6. intRecordCount as out int [OUT PARAM]
        ///     7. stringStatus as out string [OUT PARAM]
        ///     8. stringOutputResult as out string[] [OUT PARAM]
        ///     ------------------------------------------------------------------
        ///     Version 1    : 1; (wrt-24)
        /// </summary>
        public DataSet PLO0901A6_GetStgeContractR1V1(
            string stringExpression,
            string stringCustomer,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intRecordCount,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Unlike the other customer lookups, stringExpression comes before stringCustomer in
            // this method's arguments, so callers must pass them in that order.
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                // No order-by text is sent to this procedure, so any sorting of the contract rows
                // is left to it.
                objODBManager._stringCommand = "PLO0901A6.get_strg_contract_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots: with p_becus_id added and p_order_by absent, the count lands at
                // index 6 and the cursor at index 7.
                OracleParameter[] parameters = new OracleParameter[11];
                parameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameters[1].Value = stringInfo[1];
                parameters[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                parameters[2].Value = stringCustomer;
                parameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parameters[3].Value = intRecordFrom;
                parameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameters[4].Value = intRecordTo;
                parameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parameters[5].Value = stringExpression;
                parameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                parameters[6].Direction = ParameterDirection.Output;
                parameters[6].Value = intRecordCount;
                parameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                parameters[7].Direction = ParameterDirection.Output;
                parameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameters[8].Direction = ParameterDirection.InputOutput;
                parameters[8].Value = stringErrorCode;
                parameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[9].Direction = ParameterDirection.InputOutput;
                parameters[9].Value = stringErrorMsg;
                parameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameters[10].Direction = ParameterDirection.InputOutput;
                parameters[10].Value = stringErrorDetails;

                parameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameters[0].Direction = ParameterDirection.ReturnValue;

                ds = objODBManager.GetDataAdapter(parameters, stringInfo,
                    out stringStatus, out stringOutputResult);

                if (stringStatus != clsStatusPara.SUCCESS)
                    return null;
                // p_count at index 6 is parsed into intRecordCount only after success.
                Int32.TryParse(parameters[6].Value.ToString(), out intRecordCount);

                return ds;
            }
                #region Catch

            catch (Exception ex)
            {
                // The exception is reported through objCommonFunction.Exception, which fills
                // stringStatus and stringOutputResult before the null return.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The connection is released on every exit, as in the order lookup.
                objODBManager.DisposeConnection(stringInfo);
            }

            #endregion
        }

        /// <summary>
        ///     Function Name      : PKBL0911A0_GetADNServiceProfileR1V1
        ///     Description        : This function used to get ADN Service Profile
        ///     Return Type        : Dataset
        ///     Params             : ---------------------------------------------------------------
        ///     1. stringID as string [IN PARAM]
        ///     2. stringExpression as string [IN PARAM]
        ///     3. stringOrderBy as string [IN PARAM]
        ///     4. stringInfo as string[] [IN PARAM]
        ///     5. intRecordFrom as int [IN PARAM]
        ///     6. intRecordTo as int [IN PARAM]
        ///     7. intRecordCount as out int [OUT PARAM]
        ///     8. stringStatus as out string [OUT PARAM]
        ///     9. stringOutputResult as out string[] [OUT PARAM]
        ///     ------------------------------------------------------------------
        ///     Version 1    : 1; (wrt-24)
        /// </summary>
        public DataSet PKBL0911A0_GetADNServiceProfileR1V1(
            string stringID,
            string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intRecordCount,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Sends an extra id and a fixed module name along with the usual paging, filter and
            // sort inputs.
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                // Besides the arguments, this procedure receives the module name, a value the
                // other methods here do not send.
                objODBManager._stringCommand = "PKBL0911A0.get_adn_service_profile";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Thirteen slots, 0 to 12, the largest layout here: stringID goes in as p_id at
                // index 2, the module name at index 8, and the ref cursor comes last at index 12,
                // after the error fields.
                OracleParameter[] parameters = new OracleParameter[13];
                parameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameters[1].Value = stringInfo[1];
                parameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                parameters[2].Value = stringID;
                parameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parameters[3].Value = intRecordFrom;
                parameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameters[4].Value = intRecordTo;
                parameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parameters[5].Value = stringExpression;
                parameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parameters[6].Value = stringOrderBy;
                parameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                parameters[7].Direction = ParameterDirection.Output;
                parameters[7].Value = intRecordCount;
                parameters[8] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name takes its value from clsModuleName.APPLICATION rather than from an
                // argument, so every call sends the same module name.
                parameters[8].Value = clsModuleName.APPLICATION;
                parameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameters[9].Direction = ParameterDirection.InputOutput;
                parameters[9].Value = stringErrorCode;
                parameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[10].Direction = ParameterDirection.InputOutput;
                parameters[10].Value = stringErrorMsg;
                parameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameters[11].Direction = ParameterDirection.InputOutput;
                parameters[11].Value = stringErrorDetails;
                // The service-profile rows come back through this cursor, even though it is built
                // after the error parameters.
                parameters[12] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                parameters[12].Direction = ParameterDirection.Output;
                parameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameters[0].Direction = ParameterDirection.ReturnValue;

                ds = objODBManager.GetDataAdapter(parameters, stringInfo,
                    out stringStatus, out stringOutputResult);

                if (stringStatus != clsStatusPara.SUCCESS)
                    return null;

                // The count is still at index 7, because the module name and cursor were added
                // after it.
                Int32.TryParse(parameters[7].Value.ToString(), out intRecordCount);

                return ds;
            }
                #region Catch

            catch (Exception ex)
            {
                // On an exception the status outputs come from objCommonFunction.Exception and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The connection is released on every exit path, including the early null return.
                objODBManager.DisposeConnection(stringInfo);
            }

            #endregion
        }

        /// <summary>
        ///     Function Name      : PKM0506A0_GetPickingPalletNoR1V1
        ///     Description        : This function used to get Picking Pallet No
        ///     from Storage Inventory
        ///     Return Type        : Dataset
        ///     Params             : ---------------------------------------------------------------
        ///     1. stringWarehouse as string [IN PARAM]
        ///     2. stringCustomer as string [IN PARAM]
        ///     3. stringInfo as string[] [IN PARAM]
        ///     4. stringStatus as out string [OUT PARAM]
        ///     5. stringOutputResult as out string[] [OUT PARAM]
        ///     ------------------------------------------------------------------
        ///     Version 1    : 1; (wrt-24)
        /// </summary>
        public DataSet PKM0506A0_GetPickingPalletNoR1V1(
            string stringWarehouse,
            string stringCustomer,
            string[] stringInfo,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // No paging, filter or count is involved: only the business entity, customer and
            // warehouse are sent, so the only out values are the status and output result.
            DataSet ds = new DataSet();
            try
            {
                objODBManager._stringCommand = "PKM0506A0.Get_picking_pallet_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eight slots: the return value at 0, three inputs at 1 to 3, the cursor at 4 and
                // three error fields at 5 to 7.
                OracleParameter[] parameters = new OracleParameter[8];
                parameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameters[1].Value = stringInfo[1];
                parameters[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                parameters[2].Value = stringCustomer;
                // stringWarehouse is the method's first argument but is bound third, as p_bedc_id,
                // after the customer id.
                parameters[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                parameters[3].Value = stringWarehouse;
                parameters[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                parameters[4].Direction = ParameterDirection.Output;
                parameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameters[5].Direction = ParameterDirection.InputOutput;
                parameters[5].Value = stringErrorCode;
                parameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[6].Direction = ParameterDirection.InputOutput;
                parameters[6].Value = stringErrorMsg;
                parameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameters[7].Direction = ParameterDirection.InputOutput;
                parameters[7].Value = stringErrorDetails;

                parameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameters[0].Direction = ParameterDirection.ReturnValue;

                ds = objODBManager.GetDataAdapter(parameters, stringInfo,
                    out stringStatus, out stringOutputResult);

                // With no count to parse, a SUCCESS status returns ds straight away and any other
                // status returns null.
                if (stringStatus != clsStatusPara.SUCCESS)
                    return null;

                return ds;
            }
                #region Catch

            catch (Exception ex)
            {
                // Exceptions, including those from reading stringInfo[1], are reported through
                // objCommonFunction.Exception and give a null result.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The connection is released after every outcome, as in the other lookups that
                // call DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);
            }

            #endregion
        }

        #endregion
    } // End Class
} // End namespace
