/*
 * Fetches list-of-values rows from Oracle stored procedures in package PLO0901A7 and returns them
 * as a DataSet together with a total record count. Every method here follows one pattern. It
 * points the shared objODBManager at a procedure name and builds an eleven-slot OracleParameter
 * array: a return value, p_be_id taken from stringInfo[1], a record range, a condition, a sort
 * order, a count output, a ref cursor, and three in/out error fields. It then calls
 * GetDataAdapter. On a status of exactly SUCCESS it parses the count and returns the DataSet; on
 * any other status or on an exception it returns null, with status and output text set by
 * GetDataAdapter or by objCommonFunction.Exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region get_party_customer_lov
        /// <summary>
        /// Created Date      : 20-Jul-2015
        /// Function Name     : PLO0901A7_GetPartyCustomerLOVR1V1
        /// Function Purpose  : Used to Get the Party Customer List Values
        /// Input Parameters  : 1. stringExpression as string
        ///                     2. stringOrderBy as string
        ///                     3. stringInfo as string array
        /// Out Parameters    : 1. intRecordCount as integer
        ///                     2. stringStatus as string
        ///                     3. stringOutputResult as string array
        /// Return Type       : Dataset
        /// Called from       : bizlogic
        /// </summary>
        public DataSet PLO0901A7_GetPartyCustomerLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The DataSet created here is replaced by whatever GetDataAdapter returns, so it only
            // gives the local a value before the try.
            DataSet dstrResult = new DataSet();
            // intRecordCount is assigned before the try so the out parameter has a value on every
            // path, including the early null return and both catch blocks; callers see 0 unless
            // the procedure succeeds and its count parses.
            intRecordCount = 0;
            try
            {
                // objODBManager is an instance field shared by all methods of the class, so the
                // command name and command type must be set on it right before each GetDataAdapter
                // call; otherwise the values left by whichever method ran last would be used.
                objODBManager._stringCommand = "PLO0901A7.get_party_customer_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots hold index 0 as the return value, 1 to 5 as inputs, 6 and 7 as
                // outputs and 8 to 10 as in/out error fields. The slots are filled out of order,
                // with 0 last, but the array index, not the order of assignment, decides where
                // each parameter sits in the array handed to GetDataAdapter.
                OracleParameter[] objOracleParameter = new OracleParameter[11];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id takes stringInfo[1]. A null stringInfo throws NullReferenceException
                // into the first catch, and an array shorter than two elements throws
                // IndexOutOfRangeException into the general catch; either way the method returns
                // null.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record range is passed unchanged, for example 1 and 50; how the bounds are
                // applied is decided by the procedure, not here.
                objOracleParameter[2].Value = intRecordFrom;
                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;
                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and sort order strings reach the procedure exactly as the caller
                // built them, with no checks or trimming in this method.
                objOracleParameter[4].Value = stringExpression;
                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;
                // p_count is output-only; seeding it with intRecordCount, which is 0 at this
                // point, gives it a defined value before execution, and it is read back after a
                // successful call.
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[6].Value = intRecordCount;
                // The ref cursor is output-only and no input value is set on it.
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                // The three error parameters are InputOutput and start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails, which every method in
                // the class shares; after the call this method reads back only p_count from the
                // array.
                objOracleParameter[8].Value = stringErrorCode;
                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;
                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;
                // Built last, the return-value parameter still occupies index 0, so it is the
                // first element of the array passed on.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter runs the command set on objODBManager with this array and
                // stringInfo, and it assigns stringStatus and stringOutputResult. Its result is
                // cast to DataSet, and a result of another type would throw InvalidCastException
                // into the general catch.
                dstrResult = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The check is an exact, case-sensitive match, so even a lowercase success returns
                // null. On that path intRecordCount stays 0 and the status and output text stay as
                // GetDataAdapter set them.
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is parsed from the parameter's string form: a value printing as 42
                // gives intRecordCount 42, and text that is not a valid Int32 leaves 0. A null
                // Value would throw NullReferenceException on ToString and end in the first catch
                // with a null result.
                Int32.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);
                return dstrResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                 // objCommonFunction.Exception takes stringInfo and the exception and assigns
                 // stringStatus and stringOutputResult on this path, which the out parameters
                 // require before returning. This catch must come before the general one, because
                 // C# rejects a base-type catch placed ahead of a derived-type catch.
                 objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Every other exception ends here and yields null, with the status set by
                // objCommonFunction.Exception. This includes IndexOutOfRangeException from
                // stringInfo[1] and anything thrown by GetDataAdapter.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local in finally does not change what the caller gets: the return
                // expression was already evaluated, so a successful call still hands back the
                // filled DataSet.
                dstrResult = null;
            }
        }
        #endregion get_party_customer_lov

                #region get_party_lsp_lov
        /// <summary>
        /// Created Date      : 10-Jun-2015
        /// Function Name     : PLO0901A7_GetPartyLSPLOVR1V1
        /// Function Purpose  : Used to Get the Party LSP List Values
        /// Input Parameters  : 1. stringExpression as string
        ///                     2. stringOrderBy as string
        ///                     3. stringInfo as string array
        /// Out Parameters    : 1. intRecordCount as integer
        ///                     2. stringStatus as string
        ///                     3. stringOutputResult as string array
        /// Return Type       : Dataset
        /// Called from       : bizlogic
        /// </summary>
        public DataSet PLO0901A7_GetPartyLSPLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The flow matches the customer lookup above; only the procedure name set on
            // objODBManager differs.
            DataSet dstrResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // Setting the name here overwrites the command name that the previous lookup left
                // on the shared objODBManager.
                objODBManager._stringCommand = "PLO0901A7.get_party_lsp_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOracleParameter = new OracleParameter[11];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The index is 1, not 0: for stringInfo holding "a" and "b", the value sent as
                // p_be_id is "b".
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo go through as Int32 values with no check that the
                // start is not greater than the end.
                objOracleParameter[2].Value = intRecordFrom;
                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;
                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;
                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                // The value seeded here is always 0. Only the value after execution is parsed, and
                // only once the status is SUCCESS.
                objOracleParameter[6].Value = intRecordCount;
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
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
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Status and output text come back through the out arguments of GetDataAdapter, so
                // they are set on this path whatever the DataSet holds.
                dstrResult = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Example trace: if the status is SUCCESS and p_count comes back as 120, the
                // method returns the DataSet with intRecordCount 120. Any other status returns
                // null with intRecordCount 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // TryParse stops a non-numeric count from throwing; the count falls to 0 but the
                // DataSet is still returned.
                Int32.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);
                return dstrResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                 // A NullReferenceException from stringInfo or from reading p_count ends here;
                 // status and output are assigned before the null return.
                 objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Any other failure, including a too-short stringInfo, is turned into a status
                // here instead of propagating to the caller.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The returned reference is unaffected; only the local is cleared.
                dstrResult = null;
            }
        }
        #endregion get_party_lsp_lov

                        #region get_party_broker_lov
        /// <summary>
        /// Created Date      : 20-Jul-2015
        /// Function Name     : PLO0901A7_GetPartyBrokerLOVR1V1
        /// Function Purpose  : Used to Get the Party Broker List Values
        /// Input Parameters  : 1. stringExpression as string
        ///                     2. stringOrderBy as string
        ///                     3. stringInfo as string array
        /// Out Parameters    : 1. intRecordCount as integer
        ///                     2. stringStatus as string
        ///                     3. stringOutputResult as string array
        /// Return Type       : Dataset
        /// Called from       : bizlogic
        /// </summary>
        public DataSet PLO0901A7_GetPartyBrokerLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The structure is the same as the lookups above; the broker procedure name is the
            // only difference.
            DataSet dstrResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // The command name must be set on the shared manager before GetDataAdapter runs,
                // since that call uses whatever name is present.
                objODBManager._stringCommand = "PLO0901A7.get_party_broker_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The length must stay 11 to cover indexes 0 to 10. Adding a parameter means
                // growing the array and giving it an unused index, because any slot left
                // unassigned stays null.
                OracleParameter[] objOracleParameter = new OracleParameter[11];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo is used both for this value and as an argument to GetDataAdapter and
                // objCommonFunction.Exception, so the same array flows through the whole call.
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
                // The seed of 0 is replaced by the procedure's output when execution succeeds.
                objOracleParameter[6].Value = intRecordCount;
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                // The declared sizes are 100 for the error code and 4000 for the message and
                // details, as written in these constructors.
                objOracleParameter[8].Value = stringErrorCode;
                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;
                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // The cast assumes GetDataAdapter yields a DataSet; any exception raised here
                // skips the status check and goes to the catches.
                dstrResult = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // If the status is anything but SUCCESS, the count is never read, so
                // intRecordCount keeps its initial 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // Only on a SUCCESS status is p_count read, so the count and a non-null DataSet
                // come back together.
                Int32.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);
                return dstrResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                 // The exception is recorded through objCommonFunction.Exception, which sets the
                 // out status and output text before the null return.
                 objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                // This catch covers everything not caught above, so callers get null plus a status
                // instead of an exception.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The finally block runs after the return value is fixed, so it cannot null out
                // the result.
                dstrResult = null;
            }
        }
        #endregion get_party_broker_lov

                                #region get_brand_lov
        /// <summary>
        /// Created Date      : 20-Jul-2015
        /// Function Name     : PLO0901A7_GetBrandsLOVR1V1
        /// Function Purpose  : Used to Get the Brand List Values
        /// Input Parameters  : 1. stringExpression as string
        ///                     2. stringOrderBy as string
        ///                     3. stringInfo as string array
        /// Out Parameters    : 1. intRecordCount as integer
        ///                     2. stringStatus as string
        ///                     3. stringOutputResult as string array
        /// Return Type       : Dataset
        /// Called from       : bizlogic
        /// </summary>
        public DataSet PLO0901A7_GetBrandsLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dstrResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // The command name selects the brand procedure; every other setting matches the
                // other lookups in this class.
                objODBManager._stringCommand = "PLO0901A7.get_brand_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOracleParameter = new OracleParameter[11];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // A null stringInfo fails here before any database call is made, and the null
                // result then carries the status from objCommonFunction.Exception.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;
                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;
                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // An empty condition or order string passes through as an empty value; this method
                // adds no default sort or filter.
                objOracleParameter[4].Value = stringExpression;
                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                // The output count starts at 0 and is replaced only if execution sets it.
                objOracleParameter[6].Value = intRecordCount;
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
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
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter receives the full parameter array plus stringInfo and assigns
                // both out values used below.
                dstrResult = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A non-SUCCESS status ends the call with null, leaving the status text for the
                // caller to inspect.
                if (stringStatus != "SUCCESS")
                    return null;
                // For example, a p_count value printing as 7 sets intRecordCount to 7, and a value
                // that does not parse leaves 0.
                Int32.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);
                return dstrResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                 // Both the out status and output text are assigned here, which C# requires before
                 // this return.
                 objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Failures from the cast or the database call end here with a null result.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The returned DataSet reference survives this assignment because the return was
                // already evaluated.
                dstrResult = null;
            }
        }
        #endregion get_brand_lov

                                        #region get_product_type_lov
        /// <summary>
        /// Created Date      : 20-Jul-2015
        /// Function Name     : PLO0901A7_GetProductTypeLOVR1V1
        /// Function Purpose  : Used to Get the Product Type List Values
        /// Input Parameters  : 1. stringExpression as string
        ///                     2. stringOrderBy as string
        ///                     3. stringInfo as string array
        /// Out Parameters    : 1. intRecordCount as integer
        ///                     2. stringStatus as string
        ///                     3. stringOutputResult as string array
        /// Return Type       : Dataset
        /// Called from       : bizlogic
        /// </summary>
        public DataSet PLO0901A7_GetProductTypeLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dstrResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // Only this name separates the product type lookup from the others; the shared
                // manager carries it into GetDataAdapter.
                objODBManager._stringCommand = "PLO0901A7.get_product_type_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // All eleven slots are filled below, so no null element reaches GetDataAdapter.
                OracleParameter[] objOracleParameter = new OracleParameter[11];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;
                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;
                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;
                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                // The sort string is sent as given, for example a column name followed by a
                // direction, with no parsing here.
                objOracleParameter[5].Value = stringOrderBy;
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[6].Value = intRecordCount;
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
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
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // ReturnValue direction is set on index 0 only; this method never reads that slot
                // back.
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // The cast and the call sit inside the try, so any exception they throw yields
                // null plus a status.
                dstrResult = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is read only after the status check, so a failed call never parses
                // p_count.
                Int32.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);
                return dstrResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                 // A null stringInfo or a null p_count value ends here with status and output
                 // assigned.
                 objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Remaining exception types are converted to a status here instead of being
                // rethrown.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local happens after the return value is fixed, so the result
                // stands.
                dstrResult = null;
            }
        }
        #endregion get_product_type_lov

        #region get_to_customer_qtn_lov
        /// <summary>
        /// Created Date      : 20-Jul-2015
        /// Function Name     : PLO0901A7_GetToCustomerQtnLOVR1V1
        /// Function Purpose  : Used to Get the To Customer Quotation List Values
        /// Input Parameters  : 1. stringExpression as string
        ///                     2. stringOrderBy as string
        ///                     3. stringInfo as string array
        /// Out Parameters    : 1. intRecordCount as integer
        ///                     2. stringStatus as string
        ///                     3. stringOutputResult as string array
        /// Return Type       : Dataset
        /// Called from       : bizlogic
        /// </summary>
        public DataSet PLO0901A7_GetToCustomerQtnLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dstrResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // The quotation lookup reuses the same parameter layout under its own procedure
                // name.
                objODBManager._stringCommand = "PLO0901A7.get_to_customer_qtn_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOracleParameter = new OracleParameter[11];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The value at stringInfo[1] is sent as a Varchar2 with no length given in the
                // constructor.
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
                // Seeding with intRecordCount always sends 0, because the out parameter was set to
                // 0 on entry.
                objOracleParameter[6].Value = intRecordCount;
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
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
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter fills both out values here, and stringStatus decides the next
                // step.
                dstrResult = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A SUCCESS status returns data; anything else returns null with the count at 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // A p_count value printing as 0 and a value that fails to parse both give
                // intRecordCount 0, so the count alone cannot tell them apart.
                Int32.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);
                return dstrResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // On this path objCommonFunction.Exception supplies the status and output text
                // before returning null.
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Any non-null-reference exception is handled here with the same null result.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The returned reference is not changed by clearing the local.
                dstrResult = null;
            }
        }
        #endregion get_to_customer_qtn_lov

        #region  get_party_bank_lov
        /// <summary>
        /// Created Date      : 05-Aug-2015
        /// Function Name     : PLO0901A7_GetPartyBankLOVR1V1
        /// Function Purpose  : Used to Get the Party Bank List Values
        /// Input Parameters  : 1. stringExpression as string
        ///                     2. stringOrderBy as string
        ///                     3. stringInfo as string array
        /// Out Parameters    : 1. intRecordCount as integer
        ///                     2. stringStatus as string
        ///                     3. stringOutputResult as string array
        /// Return Type       : Dataset
        /// Called from       : bizlogic
        /// </summary>
        public DataSet PLO0901A7_GetPartyBankLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dstrResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // The bank lookup targets its own procedure name with the same eleven-slot layout
                // as the other lookups.
                objODBManager._stringCommand = "PLO0901A7.get_party_bank_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOracleParameter = new OracleParameter[11];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // As with the other lookups, stringInfo must hold at least two elements or the
                // call returns null from a catch.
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
                // The count starts at 0 and is replaced only after a successful execution.
                objOracleParameter[6].Value = intRecordCount;
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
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
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter sets the status and output text that the caller receives on this
                // path.
                dstrResult = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is case-sensitive; only the exact text SUCCESS lets the DataSet
                // through.
                if (stringStatus != "SUCCESS")
                    return null;
                // TryParse leaves 0 for output that does not parse, so the DataSet may be returned
                // with a count of 0.
                Int32.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);
                return dstrResult;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // A null reference, whether in stringInfo or in the count output, is converted to
                // a status here.
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                return null;
            }
            catch (Exception objException)
            {
                // All other exceptions end here, and the caller gets null plus the status set by
                // objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The local is cleared after the return value is evaluated, so the DataSet
                // returned on success stays intact.
                dstrResult = null;
            }
        }
        #endregion get_party_bank_lov
    }

    
}
