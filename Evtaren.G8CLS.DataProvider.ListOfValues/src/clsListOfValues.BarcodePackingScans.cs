/*
 * Wraps six Oracle stored procedures as list-of-values lookups, each of which returns a window of
 * rows as a DataSet plus a row count. Every method names its procedure on the shared objODBManager
 * and fills an OracleParameter array. In that array slot 0 is the return value, followed by the
 * inputs, a p_count output, a ref cursor and three error fields. It then calls GetDataAdapter. A
 * status other than "SUCCESS" gives null, and so does any exception, which first goes through
 * objCommonFunction.Exception to fill the status outputs. On success the p_count output is parsed
 * into the count out parameter. The command text and type live on the shared manager, so each call
 * must set them right before GetDataAdapter, and calls on one instance must not overlap.
 */
#region NameSpaces
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
#endregion

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region Public Methods

        /// <summary>
        /// PKWM0913A0_GetScanPickingItemDetailLOVR1V1
        /// </summary>
        /// <param name="stringID">string</param>
        /// <param name="stringExpression">string</param>
        /// <param name="stringOrderBy">string</param>
        /// <param name="stringInfo">string[]</param>
        /// <param name="intRecordFrom">int</param>
        /// <param name="intRecordTo">int</param>
        /// <param name="intRecordCount">out int</param>
        /// <param name="stringStatus">out string</param>
        /// <param name="stringOutputResult">out string[]</param>
        /// <returns>DataSet</returns>
        public DataSet PKWM0913A0_GetScanPickingItemDetailLOVR1V1(string stringID, string stringExpression, string stringOrderBy,
            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // objDataSet starts empty, but every exit either returns GetDataAdapter's result or
            // returns null, so callers never receive this empty instance.
            DataSet objDataSet = new DataSet();
            // The count is set to 0 before anything can fail, so each null return, whether from a
            // bad status or an exception, leaves intRecordCount at 0.
            intRecordCount = 0;

            try
            {
                // Command text and type are written onto the shared objODBManager, and
                // GetDataAdapter then runs them. Because this happens inside the try, a failure
                // here is still routed to the handlers below.
                objODBManager._stringCommand = "PKWM0913A0.get_scan_picking_item_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots: 0 return value, 1 to 6 inputs, 7 count, 8 cursor, 9 to 11 error
                // fields. The array is handed over as it stands, so slot order, not the order the
                // lines below create entries, is what reaches the command.
                OracleParameter[] objOraParameterArray = new OracleParameter[12];
                objOraParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id, so stringInfo must hold at least two elements. A
                // null array throws NullReferenceException and a one-element array throws
                // IndexOutOfRangeException; both are caught and the method returns null.
                objOraParameterArray[1].Value = stringInfo[1];
                objOraParameterArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameterArray[2].Value = stringID;
                // The from and to record numbers are passed through unchanged; this method neither
                // compares nor adjusts them, so for example 1 and 50 reach the procedure exactly
                // as given.
                objOraParameterArray[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameterArray[3].Value = intRecordFrom;
                objOraParameterArray[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameterArray[4].Value = intRecordTo;
                // Filter and sort text travel as Varchar2 parameter values; they are not
                // concatenated into the command text here.
                objOraParameterArray[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameterArray[5].Value = stringExpression;
                objOraParameterArray[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameterArray[6].Value = stringOrderBy;
                // p_count is an Output parameter. Assigning intRecordCount (0) only seeds Value,
                // and the procedure's result is read back from slot 7 after the call.
                objOraParameterArray[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameterArray[7].Direction = ParameterDirection.Output;
                objOraParameterArray[7].Value = intRecordCount;
                // The cursor slot is not read by this method; the caller gets only the DataSet
                // that GetDataAdapter returns.
                objOraParameterArray[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameterArray[8].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput, start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails, and have sizes 100, 4000
                // and 4000. This method never reads them back itself.
                objOraParameterArray[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameterArray[9].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[9].Value = stringErrorCode;
                objOraParameterArray[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[10].Value = stringErrorMsg;
                objOraParameterArray[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameterArray[11].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[11].Value = stringErrorDetails;
                // Created last but stored at index 0, the ReturnValue parameter is the first entry
                // GetDataAdapter sees; its value is not inspected here.
                objOraParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameterArray[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter receives the parameters and stringInfo and assigns both
                // stringStatus and stringOutputResult as out arguments.
                objDataSet = objODBManager.GetDataAdapter(objOraParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                //check status
                if (stringStatus != "SUCCESS")
                {
                    // The comparison is exact and case sensitive: only the literal "SUCCESS" goes
                    // on. Any other value, null included, returns null with the count still 0 and
                    // the status outputs as GetDataAdapter left them.
                    return null;
                }

                // The output value is turned to text and parsed: a value printing "37" sets
                // intRecordCount to 37, and text TryParse cannot read sets 0. A null Value throws
                // on ToString, and the method then returns null through the NullReferenceException
                // handler.
                int.TryParse(objOraParameterArray[7].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (NullReferenceException NullExcp)
            {
                // This handler must come before the general one, since C# rejects a narrower catch
                // after a broader one. Both do the same work: objCommonFunction.Exception assigns
                // stringStatus and stringOutputResult, replacing anything GetDataAdapter had set.
                objCommonFunction.Exception(stringInfo, NullExcp, out stringStatus, out stringOutputResult);
                NullExcp = null;
                return null;
            }
            catch (Exception Excp)
            {
                objCommonFunction.Exception(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return null;
            }
            finally
            {
                // The finally block runs on every exit: success, non-success status, and both
                // handlers. The connection keyed by stringInfo is therefore released after the
                // return value has been computed.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// PKWM0913A0_GetBarcodePackingNoLOVR1V1
        /// </summary>
        /// <param name="stringExpression">string</param>
        /// <param name="stringOrderBy">string</param>
        /// <param name="stringInfo">string[]</param>
        /// <param name="intRecordFrom">int?</param>
        /// <param name="intRecordTo">int?</param>
        /// <param name="intTotal">out int</param>
        /// <param name="stringStatus">out string</param>
        /// <param name="stringOutputResult">out string[]</param>
        /// <returns>DataSet</returns>
        public DataSet PKWM0913A0_GetBarcodePackingNoLOVR1V1(string stringExpression, string stringOrderBy,
            string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Here the command text and type are set before the try, so an exception from these
            // lines reaches the caller directly instead of passing through
            // objCommonFunction.Exception.
            objODBManager._stringCommand = "PKWM0913A0.get_barcode_packing_no_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objOraParameterArray;
            DataSet objDataSet = new DataSet();
            // intTotal is assigned 0 up front so that every later exit, including the null
            // returns, leaves it defined.
            intTotal = 0;

            try
            {
                // Eleven slots, with no p_id input: inputs sit at 1 to 5, the count at 6, the
                // cursor at 7 and the error fields at 8 to 10.
                objOraParameterArray = new OracleParameter[11];
                objOraParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // As in the other lookups, p_be_id comes from stringInfo[1], so a short or null
                // stringInfo ends in the catch blocks with a null result.
                objOraParameterArray[1].Value = stringInfo[1];
                objOraParameterArray[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo are nullable here, and whatever the caller passes,
                // null included, is assigned to Value with no default substituted.
                objOraParameterArray[2].Value = intRecordFrom;
                objOraParameterArray[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameterArray[3].Value = intRecordTo;
                objOraParameterArray[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameterArray[4].Value = stringExpression;
                objOraParameterArray[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameterArray[5].Value = stringOrderBy;
                // The count output is at index 6 in this layout, and the read-back below uses the
                // same index; both must change together if a slot is added.
                objOraParameterArray[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameterArray[6].Direction = ParameterDirection.Output;
                objOraParameterArray[6].Value = intTotal;
                objOraParameterArray[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameterArray[7].Direction = ParameterDirection.Output;
                objOraParameterArray[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameterArray[8].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[8].Value = stringErrorCode;
                objOraParameterArray[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameterArray[9].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[9].Value = stringErrorMsg;
                objOraParameterArray[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[10].Value = stringErrorDetails;
                objOraParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameterArray[0].Direction = ParameterDirection.ReturnValue;

                // Same contract as the other lookups: stringStatus and stringOutputResult come
                // from GetDataAdapter unless an exception replaces them.
                objDataSet = objODBManager.GetDataAdapter(objOraParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                //check status
                if (stringStatus != "SUCCESS") { return null; }

                //get count
                if (stringStatus == "SUCCESS") { int.TryParse(objOraParameterArray[6].Value.ToString(), out intTotal); }

                // On success intTotal holds the parsed p_count; for example a value printing "120"
                // gives 120, and unparseable text gives 0.
                return objDataSet;
            }
            catch (NullReferenceException NullExcp)
            {
                // Both handlers report through objCommonFunction.Exception, which assigns the
                // status outputs, and then return null with intTotal still 0.
                objCommonFunction.Exception(stringInfo, NullExcp, out stringStatus, out stringOutputResult);
                NullExcp = null;
                return null;
            }
            catch (Exception Excp)
            {
                objCommonFunction.Exception(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// PKWM0913A0_GetBarcodePackingItemDetailLOVR1V1
        /// </summary>
        /// <param name="stringID">string</param>
        /// <param name="stringExpression">string</param>
        /// <param name="stringOrderBy">string</param>
        /// <param name="stringInfo">string[]</param>
        /// <param name="intRecordFrom">int</param>
        /// <param name="intRecordTo">int</param>
        /// <param name="intRecordCount">out int</param>
        /// <param name="stringStatus">out string</param>
        /// <param name="stringOutputResult">out string[]</param>
        /// <returns>DataSet</returns>
        public DataSet PKWM0913A0_GetBarcodePackingItemDetailLOVR1V1(string stringID, string stringExpression, string stringOrderBy,
            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // As in the first lookup, the DataSet and count are set before the try so that null
            // returns leave the count at 0.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // The parameter layout matches the scan-picking lookup slot for slot; only the
                // procedure name differs, so the count is again read from index 7.
                objODBManager._stringCommand = "PKWM0913A0.get_barcode_scan_packing_items";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots: return value at 0, p_be_id and p_id at 1 and 2, window 3 and 4,
                // condition and order 5 and 6, then count, cursor and three error fields.
                OracleParameter[] objOraParameterArray = new OracleParameter[12];
                objOraParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameterArray[1].Value = stringInfo[1];
                objOraParameterArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // stringID is bound to p_id as given; this method does not check it for null or
                // empty.
                objOraParameterArray[2].Value = stringID;
                objOraParameterArray[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameterArray[3].Value = intRecordFrom;
                objOraParameterArray[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameterArray[4].Value = intRecordTo;
                objOraParameterArray[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameterArray[5].Value = stringExpression;
                objOraParameterArray[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameterArray[6].Value = stringOrderBy;
                // The seed value 0 is replaced only if the procedure sets p_count; the read-back
                // at index 7 happens after a successful status.
                objOraParameterArray[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameterArray[7].Direction = ParameterDirection.Output;
                objOraParameterArray[7].Value = intRecordCount;
                objOraParameterArray[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameterArray[8].Direction = ParameterDirection.Output;
                objOraParameterArray[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameterArray[9].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[9].Value = stringErrorCode;
                objOraParameterArray[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[10].Value = stringErrorMsg;
                objOraParameterArray[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameterArray[11].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[11].Value = stringErrorDetails;
                objOraParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameterArray[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the command text set on objODBManager above, so that
                // assignment must precede this call.
                objDataSet = objODBManager.GetDataAdapter(objOraParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                //check status
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // TryParse writes 0 when the text is not an integer, so a bad count never throws
                // here; only a null Value would, through ToString.
                int.TryParse(objOraParameterArray[7].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (NullReferenceException NullExcp)
            {
                // Exceptions of any type end here or in the next handler with a null DataSet and
                // status outputs filled by objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, NullExcp, out stringStatus, out stringOutputResult);
                NullExcp = null;
                return null;
            }
            catch (Exception Excp)
            {
                objCommonFunction.Exception(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return null;
            }
            finally
            {
                // Disposal runs on every exit path of this method, including the early null return
                // after a non-success status.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// PLO0901A11_GetJobQtnDetailLOVR1V1   :    Job Quotation Search
        /// </summary>
        /// <param name="stringCustomer">string</param>
        /// <param name="stringDepartment">string</param>
        /// <param name="stringType">string</param>
        /// <param name="stringExpression">string</param>
        /// <param name="stringOrderBy">string</param>
        /// <param name="stringInfo">string[]</param>
        /// <param name="intRecordFrom">int</param>
        /// <param name="intRecordTo">int</param>
        /// <param name="intRecordCount">out int</param>
        /// <param name="stringStatus">out string</param>
        /// <param name="stringOutputResult">out string[]</param>
        /// <returns>DataSet</returns>
        public DataSet PLO0901A11_GetJobQtnDetailLOVR1V1(string stringCustomer, string stringDepartment, string stringType,
        string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
        out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts like the other lookups: an empty DataSet and a zero count, so any null return
            // leaves the count at 0.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // This procedure takes three extra inputs, so the array grows to fourteen slots
                // and every later index shifts by two compared with the p_id lookups.
                objODBManager._stringCommand = "PLO0901A11.get_job_qtn_details_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOraParameterArray = new OracleParameter[14];
                objOraParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id still comes from stringInfo[1], while the customer, department and type
                // arguments fill slots 2 to 4.
                objOraParameterArray[1].Value = stringInfo[1];
                objOraParameterArray[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraParameterArray[2].Value = stringCustomer;
                objOraParameterArray[3] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                // stringDepartment is bound to the p_price_book_id parameter.
                objOraParameterArray[3].Value = stringDepartment;
                objOraParameterArray[4] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraParameterArray[4].Value = stringType;
                objOraParameterArray[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameterArray[5].Value = intRecordFrom;
                objOraParameterArray[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameterArray[6].Value = intRecordTo;
                objOraParameterArray[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameterArray[7].Value = stringExpression;
                objOraParameterArray[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameterArray[8].Value = stringOrderBy;
                // The count output sits at index 9 in this layout, and the read-back below must
                // use the same index.
                objOraParameterArray[9] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameterArray[9].Direction = ParameterDirection.Output;
                objOraParameterArray[9].Value = intRecordCount;
                objOraParameterArray[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameterArray[10].Direction = ParameterDirection.Output;
                objOraParameterArray[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameterArray[11].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[11].Value = stringErrorCode;
                objOraParameterArray[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameterArray[12].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[12].Value = stringErrorMsg;
                objOraParameterArray[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameterArray[13].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[13].Value = stringErrorDetails;
                objOraParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameterArray[0].Direction = ParameterDirection.ReturnValue;

                // A status other than "SUCCESS" from this call ends the method with null and a
                // count of 0.
                objDataSet = objODBManager.GetDataAdapter(objOraParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                //check status
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // A value printing "15" sets intRecordCount to 15; text TryParse cannot read
                    // gives 0.
                    int.TryParse(objOraParameterArray[9].Value.ToString(), out intRecordCount);
                }

                return objDataSet;
            }
            catch (NullReferenceException NullExcp)
            {
                // Both handlers pass stringInfo and the exception to objCommonFunction.Exception,
                // which assigns the status outputs before null is returned.
                objCommonFunction.Exception(stringInfo, NullExcp, out stringStatus, out stringOutputResult);
                NullExcp = null;
                return null;
            }
            catch (Exception Excp)
            {
                objCommonFunction.Exception(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return null;
            }
            finally
            {
                // Disposal runs whether the method returned the DataSet or null.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// PWM0201V1_GetSONoHistoryLOVR1V1
        /// </summary>
        /// <param name="stringExpression">string</param>
        /// <param name="stringOrderBy">string</param>
        /// <param name="stringInfo">string[]</param>
        /// <param name="intRecordFrom">int?</param>
        /// <param name="intRecordTo">int?</param>
        /// <param name="intTotal">out int</param>
        /// <param name="stringStatus">out string</param>
        /// <param name="stringOutputResult">out string[]</param>
        /// <returns>DataSet</returns>
        public DataSet PWM0201V1_GetSONoHistoryLOVR1V1(string stringExpression, string stringOrderBy,
            string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // As in the packing-number lookup, the command setup is outside the try, so exceptions
            // from these lines propagate to the caller.
            objODBManager._stringCommand = "PWM0201V1.get_sales_order_no_history";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objOraParameterArray;
            DataSet objDataSet = new DataSet();
            // intTotal is 0 before the try, so it stays 0 on every null return below.
            intTotal = 0;

            try
            {
                // Same eleven-slot layout as the packing-number lookup: no p_id, with the count at
                // index 6.
                objOraParameterArray = new OracleParameter[11];
                objOraParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameterArray[1].Value = stringInfo[1];
                objOraParameterArray[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // Nullable record bounds are assigned to Value exactly as passed, with null
                // included and no default.
                objOraParameterArray[2].Value = intRecordFrom;
                objOraParameterArray[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameterArray[3].Value = intRecordTo;
                objOraParameterArray[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameterArray[4].Value = stringExpression;
                objOraParameterArray[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameterArray[5].Value = stringOrderBy;
                // p_count is seeded with intTotal (0) and read back from index 6 after a
                // successful call.
                objOraParameterArray[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameterArray[6].Direction = ParameterDirection.Output;
                objOraParameterArray[6].Value = intTotal;
                objOraParameterArray[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameterArray[7].Direction = ParameterDirection.Output;
                objOraParameterArray[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameterArray[8].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[8].Value = stringErrorCode;
                objOraParameterArray[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameterArray[9].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[9].Value = stringErrorMsg;
                objOraParameterArray[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[10].Value = stringErrorDetails;
                objOraParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameterArray[0].Direction = ParameterDirection.ReturnValue;

                // stringStatus and stringOutputResult are assigned here on the normal path and by
                // objCommonFunction.Exception on the exception paths.
                objDataSet = objODBManager.GetDataAdapter(objOraParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                //check status
                if (stringStatus != "SUCCESS") { return null; }

                //get count
                if (stringStatus == "SUCCESS") { int.TryParse(objOraParameterArray[6].Value.ToString(), out intTotal); }

                // On success intTotal holds the parsed count, for example 8 for a value printing
                // "8", or 0 for text that does not parse.
                return objDataSet;
            }
            catch (NullReferenceException NullExcp)
            {
                // The narrower NullReferenceException handler precedes the general one; both
                // return null after objCommonFunction.Exception fills the status outputs.
                objCommonFunction.Exception(stringInfo, NullExcp, out stringStatus, out stringOutputResult);
                NullExcp = null;
                return null;
            }
            catch (Exception Excp)
            {
                objCommonFunction.Exception(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// PKWM0913A0_GetCartonNoByInvoiceLOVR1V1
        /// </summary>
        /// <param name="stringID">string</param>
        /// <param name="stringExpression">string</param>
        /// <param name="stringOrderBy">string</param>
        /// <param name="stringInfo">string[]</param>
        /// <param name="intRecordFrom">int</param>
        /// <param name="intRecordTo">int</param>
        /// <param name="intRecordCount">out int</param>
        /// <param name="stringStatus">out string</param>
        /// <param name="stringOutputResult">out string[]</param>
        /// <returns>DataSet</returns>
        public DataSet PKWM0913A0_GetCartonNoByInvoiceLOVR1V1(string stringID, string stringExpression, string stringOrderBy,
            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The DataSet and count are initialised before the try so that each null return leaves
            // intRecordCount at 0.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // The same twelve-slot layout as the scan-picking lookup is used, with stringID
                // sent as p_id and the count at index 7.
                objODBManager._stringCommand = "PKWM0913A0.get_carton_no_by_invoice";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOraParameterArray = new OracleParameter[12];
                objOraParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id, so a null or one-element stringInfo ends in a
                // handler and a null result.
                objOraParameterArray[1].Value = stringInfo[1];
                objOraParameterArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameterArray[2].Value = stringID;
                objOraParameterArray[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameterArray[3].Value = intRecordFrom;
                objOraParameterArray[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameterArray[4].Value = intRecordTo;
                objOraParameterArray[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameterArray[5].Value = stringExpression;
                objOraParameterArray[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameterArray[6].Value = stringOrderBy;
                // The output count is seeded with 0 and read back from index 7 only after a
                // "SUCCESS" status.
                objOraParameterArray[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameterArray[7].Direction = ParameterDirection.Output;
                objOraParameterArray[7].Value = intRecordCount;
                objOraParameterArray[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameterArray[8].Direction = ParameterDirection.Output;
                objOraParameterArray[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameterArray[9].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[9].Value = stringErrorCode;
                objOraParameterArray[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[10].Value = stringErrorMsg;
                objOraParameterArray[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameterArray[11].Direction = ParameterDirection.InputOutput;
                objOraParameterArray[11].Value = stringErrorDetails;
                objOraParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameterArray[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter executes the procedure named on objODBManager above and sets the
                // status outputs.
                objDataSet = objODBManager.GetDataAdapter(objOraParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                //check status
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // TryParse turns text such as "42" into 42 and anything unparseable into 0; a null
                // Value throws on ToString and leads to the null return.
                int.TryParse(objOraParameterArray[7].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (NullReferenceException NullExcp)
            {
                // Both handlers report through objCommonFunction.Exception and return null with
                // the count still 0.
                objCommonFunction.Exception(stringInfo, NullExcp, out stringStatus, out stringOutputResult);
                NullExcp = null;
                return null;
            }
            catch (Exception Excp)
            {
                objCommonFunction.Exception(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return null;
            }
            finally
            {
                // The finally block releases the connection keyed by stringInfo on every exit of
                // this method.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion
    }
}
