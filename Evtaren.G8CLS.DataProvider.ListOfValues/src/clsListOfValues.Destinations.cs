/*
 * Wraps six Oracle stored procedures, each in a method that returns the rows for a from/to record
 * range as a DataSet. Every method takes the same path. It writes the procedure name and the
 * StoredProcedure command type into the shared objODBManager. It then builds an OracleParameter
 * array with the return value in slot 0, followed by the inputs, a count output, a ref-cursor
 * output and three in-out error fields, and passes the array to objODBManager.GetDataAdapter. A
 * status other than "SUCCESS" yields null; otherwise the count output is parsed into
 * intRecordCount. Exceptions go to objCommonFunction.Exception, which fills the status outputs,
 * and the method returns null.
 */
using System;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System.Data;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    /// <summary>
    /// This is Call Layer Class
    /// </summary>
    public partial class clsListOfValues
    {
        #region "PLO0901A4.get_billing_customer"

        /// <summary>
        /// Runs PLO0901A4.get_billing_customer with stringInfo[1], the filter and sort text, and
        /// the record range. Returns the DataSet from GetDataAdapter, whose rows come through the
        /// p_bill_customer cursor, or null on a non-SUCCESS status or an exception.
        /// </summary>
        public DataSet PLO0901A4_GetBillingCustomerR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // An out parameter must be assigned before every exit, including the early null return
            // and the catch path. Starting at 0 means a failed call always reports a count of 0.
            intRecordCount = 0;
            try
            {
                // GetDataAdapter takes no procedure name, so the name and command type must be on
                // objODBManager before that call. Each method here overwrites them, so they
                // reflect only the most recent call on this instance.
                objODBManager._stringCommand = "PLO0901A4.get_billing_customer";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create Input and Output parameters
                OracleParameter[] arrayParameters = new OracleParameter[11];
                // If stringInfo is null or has fewer than two entries, this line throws. The catch
                // block then handles it and the method returns null.
                arrayParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrayParameters[1].Value = stringInfo[1];

                // The range bounds pass through unchanged: for example, intRecordFrom 1 and
                // intRecordTo 20 arrive as p_from_rec_no 1 and p_to_rec_no 20. Nothing in this
                // method compares or adjusts them.
                arrayParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrayParameters[2].Value = intRecordFrom;

                arrayParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrayParameters[3].Value = intRecordTo;

                // The filter expression and the sort text are handed to the procedure exactly as
                // the caller supplied them.
                arrayParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrayParameters[4].Value = stringExpression;

                arrayParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrayParameters[5].Value = stringOrderBy;

                arrayParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrayParameters[6].Direction = ParameterDirection.Output;
                // intRecordCount is still 0 here, so this only seeds the output slot. The real
                // count is read back from this same parameter after the call.
                arrayParameters[6].Value = intRecordCount;

                // Output ref cursor that carries the result rows.
                arrayParameters[7] = new OracleParameter("p_bill_customer", OracleDbType.RefCursor, 950);
                arrayParameters[7].Direction = ParameterDirection.Output;

                // The three error fields are in-out: they start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. The sizes given (100,
                // 4000 and 4000) cap how much text each one can carry back.
                arrayParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayParameters[8].Direction = ParameterDirection.InputOutput;
                arrayParameters[8].Value = stringErrorCode;

                arrayParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayParameters[9].Direction = ParameterDirection.InputOutput;
                arrayParameters[9].Value = stringErrorMsg;

                arrayParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayParameters[10].Direction = ParameterDirection.InputOutput;
                arrayParameters[10].Value = stringErrorDetails;

                // The return value is built last but sits in slot 0, so it heads the array passed
                // to GetDataAdapter. The array index, not the order of construction, sets each
                // parameter's position in that array.
                arrayParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayParameters[0].Direction = ParameterDirection.ReturnValue;

                //Call procedure
                objDataSet = objODBManager.GetDataAdapter(arrayParameters, stringInfo, out stringStatus, out stringOutputResult);

                // Only an exact, case-sensitive "SUCCESS" continues. Any other status, including
                // null, returns null and leaves stringStatus and stringOutputResult as
                // GetDataAdapter set them.
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read from slot 6 after execution; for example, the text "37" gives
                // 37. If the text does not parse as an int, TryParse sets intRecordCount to 0 and
                // the DataSet is still returned. A null Value would throw from ToString and end in
                // the catch block.
                int.TryParse(arrayParameters[6].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // Fills stringStatus and stringOutputResult from the exception and stringInfo, so
                // callers learn of the failure only through those outputs and the null result.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null; return null;
            }
            finally
            {

            }
        }

        #endregion

        #region "PLO0901A7.get_lotting_grn_id"

        /// <summary>
        /// Same eleven-slot layout as the billing customer method. It calls
        /// PLO0901A7.get_lotting_grn_id instead, and its cursor is named p_cursor.
        /// </summary>
        public DataSet PLO0901A7_GetLottingGRNIDR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Replaces the procedure name and command type left on objODBManager by whichever
                // call ran before. The package here is PLO0901A7, not PLO0901A4.
                objODBManager._stringCommand = "PLO0901A7.get_lotting_grn_id";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create Input and Output parameters
                OracleParameter[] arrayParameters = new OracleParameter[11];
                // Needs stringInfo to have at least two entries. Otherwise the exception lands in
                // the catch block and the method returns null.
                arrayParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrayParameters[1].Value = stringInfo[1];

                arrayParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrayParameters[2].Value = intRecordFrom;

                arrayParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrayParameters[3].Value = intRecordTo;

                arrayParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrayParameters[4].Value = stringExpression;

                arrayParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrayParameters[5].Value = stringOrderBy;

                arrayParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrayParameters[6].Direction = ParameterDirection.Output;
                // Seeds the output slot with 0; the value that matters is the one present after
                // GetDataAdapter returns.
                arrayParameters[6].Value = intRecordCount;

                // Output ref cursor named p_cursor, which holds the rows.
                arrayParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrayParameters[7].Direction = ParameterDirection.Output;

                arrayParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayParameters[8].Direction = ParameterDirection.InputOutput;
                arrayParameters[8].Value = stringErrorCode;

                arrayParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayParameters[9].Direction = ParameterDirection.InputOutput;
                arrayParameters[9].Value = stringErrorMsg;

                arrayParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayParameters[10].Direction = ParameterDirection.InputOutput;
                arrayParameters[10].Value = stringErrorDetails;

                arrayParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayParameters[0].Direction = ParameterDirection.ReturnValue;

                //Call procedure
                objDataSet = objODBManager.GetDataAdapter(arrayParameters, stringInfo, out stringStatus, out stringOutputResult);

                // A non-SUCCESS status returns null with intRecordCount left at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Slot 6 is the count here because there is only one identifier input before the
                // range. Text that does not parse gives 0.
                int.TryParse(arrayParameters[6].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // Any exception thrown while building parameters or executing ends here. The
                // status outputs come from objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null; return null;
            }
            finally
            {

            }
        }

        #endregion

        #region "PLO0901A4.get_to_terminal_lov"

        /// <summary>
        /// Runs PLO0901A4.get_to_terminal_lov with the same eleven-slot layout as the first method.
        /// Rows come through p_cursor, and the count through slot 6.
        /// </summary>
        public DataSet PLO0901A4_GetToTerminalLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Must be set before GetDataAdapter, since that call receives only the parameters
                // and stringInfo.
                objODBManager._stringCommand = "PLO0901A4.get_to_terminal_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create Input and Output parameters
                OracleParameter[] arrayParameters = new OracleParameter[11];
                arrayParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Reads the second entry of stringInfo; a shorter array throws and is handled
                // below.
                arrayParameters[1].Value = stringInfo[1];

                arrayParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrayParameters[2].Value = intRecordFrom;

                arrayParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrayParameters[3].Value = intRecordTo;

                arrayParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrayParameters[4].Value = stringExpression;

                arrayParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrayParameters[5].Value = stringOrderBy;

                arrayParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrayParameters[6].Direction = ParameterDirection.Output;
                // Starts the output at 0. The count is taken from this parameter only after a
                // SUCCESS status.
                arrayParameters[6].Value = intRecordCount;

                arrayParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrayParameters[7].Direction = ParameterDirection.Output;

                arrayParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayParameters[8].Direction = ParameterDirection.InputOutput;
                arrayParameters[8].Value = stringErrorCode;

                // Message and detail fields allow up to 4000 characters back, while the error code
                // allows 100.
                arrayParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayParameters[9].Direction = ParameterDirection.InputOutput;
                arrayParameters[9].Value = stringErrorMsg;

                arrayParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayParameters[10].Direction = ParameterDirection.InputOutput;
                arrayParameters[10].Value = stringErrorDetails;

                arrayParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayParameters[0].Direction = ParameterDirection.ReturnValue;

                //Call procedure
                objDataSet = objODBManager.GetDataAdapter(arrayParameters, stringInfo, out stringStatus, out stringOutputResult);

                // A failed status skips the count read, so intRecordCount stays 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Same parsing as above: for example, "12" gives 12, and unparseable text gives 0
                // while the rows are still returned.
                int.TryParse(arrayParameters[6].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // Reports the failure through the status outputs and returns null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null; return null;
            }
            finally
            {

            }
        }

        #endregion

        #region "PLO0901A4.get_to_country_lov"

        /// <summary>
        /// Runs PLO0901A4.get_to_country_lov with the common eleven-slot layout. Its cursor output
        /// is named p_country.
        /// </summary>
        public DataSet PLO0901A4_GetToCountryLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Overwrites the shared command name and type, so this call must not be
                // interleaved with another method on the same objODBManager before GetDataAdapter.
                objODBManager._stringCommand = "PLO0901A4.get_to_country_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create Input and Output parameters
                OracleParameter[] arrayParameters = new OracleParameter[11];
                arrayParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrayParameters[1].Value = stringInfo[1];

                arrayParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrayParameters[2].Value = intRecordFrom;

                arrayParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrayParameters[3].Value = intRecordTo;

                arrayParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrayParameters[4].Value = stringExpression;

                arrayParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrayParameters[5].Value = stringOrderBy;

                arrayParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrayParameters[6].Direction = ParameterDirection.Output;
                arrayParameters[6].Value = intRecordCount;

                // Output ref cursor named p_country, which carries the rows.
                arrayParameters[7] = new OracleParameter("p_country", OracleDbType.RefCursor, 950);
                arrayParameters[7].Direction = ParameterDirection.Output;

                arrayParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayParameters[8].Direction = ParameterDirection.InputOutput;
                arrayParameters[8].Value = stringErrorCode;

                arrayParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayParameters[9].Direction = ParameterDirection.InputOutput;
                arrayParameters[9].Value = stringErrorMsg;

                arrayParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayParameters[10].Direction = ParameterDirection.InputOutput;
                arrayParameters[10].Value = stringErrorDetails;

                arrayParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayParameters[0].Direction = ParameterDirection.ReturnValue;

                //Call procedure
                objDataSet = objODBManager.GetDataAdapter(arrayParameters, stringInfo, out stringStatus, out stringOutputResult);

                // Anything other than exactly "SUCCESS" returns null.
                if (stringStatus != "SUCCESS")
                    return null;

                // The count again sits in slot 6. A null Value throws here and turns an otherwise
                // good call into a null result through the catch block.
                int.TryParse(arrayParameters[6].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // Passes stringInfo along with the exception so objCommonFunction.Exception can
                // build the status outputs.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null; return null;
            }
            finally
            {

            }
        }

        #endregion

        #region "PLO0901A4.get_to_country_location"

        /// <summary>
        /// Runs PLO0901A4.get_to_country_location with the common eleven-slot layout. Its cursor
        /// output is named p_country_location.
        /// </summary>
        public DataSet PLO0901A4_GetToCountryLocationLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_to_country_location";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create Input and Output parameters
                OracleParameter[] arrayParameters = new OracleParameter[11];
                arrayParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Needs stringInfo to have at least two entries.
                arrayParameters[1].Value = stringInfo[1];

                arrayParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrayParameters[2].Value = intRecordFrom;

                arrayParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrayParameters[3].Value = intRecordTo;

                arrayParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrayParameters[4].Value = stringExpression;

                arrayParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrayParameters[5].Value = stringOrderBy;

                arrayParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrayParameters[6].Direction = ParameterDirection.Output;
                arrayParameters[6].Value = intRecordCount;

                // Output ref cursor named p_country_location, which carries the rows.
                arrayParameters[7] = new OracleParameter("p_country_location", OracleDbType.RefCursor, 950);
                arrayParameters[7].Direction = ParameterDirection.Output;

                arrayParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayParameters[8].Direction = ParameterDirection.InputOutput;
                arrayParameters[8].Value = stringErrorCode;

                arrayParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayParameters[9].Direction = ParameterDirection.InputOutput;
                arrayParameters[9].Value = stringErrorMsg;

                arrayParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayParameters[10].Direction = ParameterDirection.InputOutput;
                arrayParameters[10].Value = stringErrorDetails;

                arrayParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayParameters[0].Direction = ParameterDirection.ReturnValue;

                //Call procedure
                objDataSet = objODBManager.GetDataAdapter(arrayParameters, stringInfo, out stringStatus, out stringOutputResult);

                // On any non-SUCCESS status, the caller gets null and intRecordCount stays 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Slot 6 holds p_count in this layout; unparseable text yields 0.
                int.TryParse(arrayParameters[6].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // Exceptions end here; the status outputs describe the failure.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null; return null;
            }
            finally
            {

            }
        }

        #endregion

        #region "PLO0901A4.get_to_warehouse_lov"

        /// <summary>
        /// Runs PLO0901A4.get_to_warehouse_lov with twelve slots, not eleven. An extra p_usr_id
        /// input taken from stringInfo[2] shifts every later parameter by one.
        /// </summary>
        public DataSet PLO0901A4_GetToWarehouseLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_to_warehouse_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create Input and Output parameters
                OracleParameter[] arrayParameters = new OracleParameter[12];
                arrayParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrayParameters[1].Value = stringInfo[1];
                // stringInfo must have at least three entries here, one more than the other
                // methods need. A two-entry array throws and the method returns null.
                arrayParameters[2] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                arrayParameters[2].Value = stringInfo[2];

                // Because of the extra input, the range bounds start at slot 3 instead of 2.
                arrayParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrayParameters[3].Value = intRecordFrom;

                arrayParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrayParameters[4].Value = intRecordTo;

                arrayParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrayParameters[5].Value = stringExpression;

                arrayParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrayParameters[6].Value = stringOrderBy;

                // No initial Value is set for p_count here; as an output, it is only read after
                // the call.
                arrayParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                arrayParameters[7].Direction = ParameterDirection.Output;

                // Output ref cursor named p_usr_warehouse, at slot 8 because of the shift.
                arrayParameters[8] = new OracleParameter("p_usr_warehouse", OracleDbType.RefCursor, 950);
                arrayParameters[8].Direction = ParameterDirection.Output;

                // The error fields occupy slots 9 to 11 here, not 8 to 10.
                arrayParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayParameters[9].Direction = ParameterDirection.InputOutput;
                arrayParameters[9].Value = stringErrorCode;

                arrayParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayParameters[10].Direction = ParameterDirection.InputOutput;
                arrayParameters[10].Value = stringErrorMsg;

                arrayParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayParameters[11].Direction = ParameterDirection.InputOutput;
                arrayParameters[11].Value = stringErrorDetails;

                arrayParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayParameters[0].Direction = ParameterDirection.ReturnValue;

                //Call procedure
                objDataSet = objODBManager.GetDataAdapter(arrayParameters, stringInfo, out stringStatus, out stringOutputResult);

                // A non-SUCCESS status returns null before the count is read.
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read from slot 7, not 6; slot 6 here is p_order_by. This index must
                // move with any change to the parameter list.
                int.TryParse(arrayParameters[7].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // Failures, including a short stringInfo, are reported through the status outputs.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null; return null;
            }
            finally
            {

            }
        }
        #endregion

        #region "PLO0901A7.get_pledging_cancel_lov"

        /// <summary>
        /// Runs PLO0901A7.get_pledging_cancel_lov with the common eleven-slot layout. Rows come
        /// through p_cursor, and the count through slot 6.
        /// </summary>
        public DataSet PLO0901A7_GetPledgingCancelLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Switches the shared manager to the PLO0901A7 package procedure before the call.
                objODBManager._stringCommand = "PLO0901A7.get_pledging_cancel_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create Input and Output parameters
                OracleParameter[] arrayParameters = new OracleParameter[11];
                arrayParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Reads stringInfo[1]; a shorter or null array throws and is handled below.
                arrayParameters[1].Value = stringInfo[1];

                arrayParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrayParameters[2].Value = intRecordFrom;

                arrayParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrayParameters[3].Value = intRecordTo;

                arrayParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrayParameters[4].Value = stringExpression;

                arrayParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrayParameters[5].Value = stringOrderBy;

                arrayParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                // No initial Value is given; the count is taken from this slot after execution.
                arrayParameters[6].Direction = ParameterDirection.Output;

                // Output ref cursor named p_cursor, which holds the rows.
                arrayParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrayParameters[7].Direction = ParameterDirection.Output;

                arrayParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayParameters[8].Direction = ParameterDirection.InputOutput;
                arrayParameters[8].Value = stringErrorCode;

                arrayParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayParameters[9].Direction = ParameterDirection.InputOutput;
                arrayParameters[9].Value = stringErrorMsg;

                arrayParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayParameters[10].Direction = ParameterDirection.InputOutput;
                arrayParameters[10].Value = stringErrorDetails;

                arrayParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayParameters[0].Direction = ParameterDirection.ReturnValue;

                //Call procedure
                objDataSet = objODBManager.GetDataAdapter(arrayParameters, stringInfo, out stringStatus, out stringOutputResult);

                // Only an exact "SUCCESS" status lets the DataSet through.
                if (stringStatus != "SUCCESS")
                    return null;

                // Parses slot 6 into intRecordCount. Text that does not parse gives 0 without
                // failing the call.
                int.TryParse(arrayParameters[6].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // Returns null after the status outputs are filled from the exception.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null; return null;
            }
            finally
            {

            }
        }

        #endregion

    }
}
