/*
 * Fetches paged lookup lists (product colors, sales order products, delivery order numbers,
 * picking items, picking numbers and a cat13 list) by calling Oracle stored functions through the
 * shared objODBManager. Each method follows the same sequence: set the command name and type on
 * objODBManager, build a positional OracleParameter array, call GetDataAdapter, and return its
 * DataSet only when the reported status is exactly "SUCCESS". The record count comes back through
 * the p_count output parameter and is parsed after the call. Every method returns null on failure
 * and always releases the connection in its finally block.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    //Class Name  : clsListOfValues

    public partial class clsListOfValues
    {

        /// <summary>
        /// Returns product color rows for stringProductID, bound to p_pil_id, limited to the record
        /// window intRecordFrom..intRecordTo. Returns null when the status is not "SUCCESS" or an
        /// exception is handled. In those cases intRecordCount stays 0 and stringStatus and
        /// stringOutputResult carry the failure details.
        /// </summary>
        public DataSet PKWM0504A1_GetINVProductColorListR1V1(String stringProductID,
                                                           String stringExpression,
                                                           String stringOrderBy,
                                                           String[] stringInfo,
                                                           Int32 intRecordFrom,
                                                           Int32 intRecordTo,
                                                           out Int32 intRecordCount,
                                                           out String stringStatus,
                                                           out String[] stringOutputResult)
        {
            // Holds the DataSet that GetDataAdapter returns. This empty instance is never returned
            // on its own, because every exit either returns the adapter result or null.
            DataSet dsetResult = new DataSet();
            // Out parameters must be assigned before any return. Zeroing this first means the
            // non-success and catch paths all report a count of 0.
            intRecordCount = 0;

            // Holds 12 entries, indices 0 to 11. The count is read back from index 7 by position,
            // so inserting or removing an entry above it shifts that index.
            OracleParameter[] objParam = new OracleParameter[12];

            // Package-qualified function name that is handed to objODBManager as the command text.
            String stringProduct = "PLO0901A4.get_inv_product_color_codes";

            try
            {
                // Command text and type are stored on the shared objODBManager rather than passed
                // to GetDataAdapter. They must be set before that call, and each method overwrites
                // whatever the previous call left there.
                objODBManager._stringCommand = stringProduct;
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 is a ReturnValue parameter, so the command is invoked as a function whose
                // return value, up to 255 characters, lands here. The value is not read afterwards
                // in this method.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                objParam[1] = new OracleParameter("p_pil_be_id", OracleDbType.Varchar2);
                // Requires stringInfo to have at least two elements. A shorter array throws
                // IndexOutOfRangeException inside the try, which goes to the general catch and
                // makes the method return null.
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                objParam[2].Value = stringProductID;

                // The caller chooses the window. For example, passing 11 and 20 sends exactly
                // those numbers to p_from_rec_no and p_to_rec_no, and the function decides which
                // rows they select.
                objParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordFrom;

                objParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[4].Value = intRecordTo;

                // The filter and sort clauses are passed through unchanged as text. Building or
                // validating them is left to the caller and the stored function.
                objParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[5].Value = stringExpression;

                objParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[6].Value = stringOrderBy;

                // Output parameter for the record count. Its initial value is the 0 assigned
                // above, and the function's value is read back after GetDataAdapter.
                objParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[7].Direction = ParameterDirection.Output;
                objParam[7].Value = intRecordCount;

                // The ref cursor output is what GetDataAdapter is expected to fill the returned
                // DataSet from.
                objParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[8].Direction = ParameterDirection.Output;

                objParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error parameters are InputOutput, seeded from the class-level error
                // fields. The sizes 100, 4000 and 4000 cap how much text the function can write
                // back into them.
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorCode;

                objParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorMsg;

                objParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorDetails;


                // GetDataAdapter also sets stringStatus and stringOutputResult through its out
                // parameters. That is why no catch path is needed to assign them on a normal
                // return.
                dsetResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // The comparison is exact and case-sensitive, so any status other than "SUCCESS"
                // returns null. The status and output result from GetDataAdapter are passed back
                // unchanged in that case.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // TryParse leaves intRecordCount at 0 when the returned value is not a number, for
                // example DBNull. If Value itself were null, ToString would throw and the
                // NullReferenceException branch would return null instead of the fetched data.
                Int32.TryParse(objParam[7].Value.ToString(), out intRecordCount);

                return dsetResult;

            }

            catch (NullReferenceException objException)
            {
                // objCommonFunction.Exception assigns stringStatus and stringOutputResult from the
                // exception, which satisfies the out-parameter rule before returning null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }

            catch (Exception objException)
            {
                // Any other exception, including an out-of-range stringInfo index, is handled the
                // same way as the null-reference case: the outputs are filled by
                // objCommonFunction.Exception and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                objException = null;
                return null;
            }

            finally
            {
                // Runs after every return above, on success, on non-success status and after a
                // handled exception. This way the connection is released whichever path is taken.
                objODBManager.DisposeConnection(stringInfo);
            }

        }

        /// <summary>
        /// Returns sales order product rows for two identifiers, bound to p_id and p_id1 in that
        /// order, over the requested record window. Success, failure and cleanup follow the same
        /// pattern as the product color lookup.
        /// </summary>
        public DataSet PKWM0506A0_GetSalesOrderProductListR1V1(String stringID,
                                                           String stringID1,
                                                           String stringExpression,
                                                           String stringOrderBy,
                                                           String[] stringInfo,
                                                           Int32 intRecordFrom,
                                                           Int32 intRecordTo,
                                                           out Int32 intRecordCount,
                                                           out String stringStatus,
                                                           out String[] stringOutputResult)
        {
            DataSet dsetResult = new DataSet();
            intRecordCount = 0;

            // Has 13 entries because both identifiers take a slot. That moves p_count to index 8
            // and the cursor to index 9.
            OracleParameter[] objParam = new OracleParameter[13];

            // The function lives in package PKWM0509A0, even though the method name uses the
            // PKWM0506A0 prefix.
            String stringProduct = "PKWM0509A0.get_sales_order_product_lov";

            try
            {
                objODBManager._stringCommand = stringProduct;
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[2].Value = stringID;

                // stringID1 is the second identifier. Swapping it with stringID would bind each
                // value to the other parameter.
                objParam[3] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParam[3].Value = stringID1;

                objParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[4].Value = intRecordFrom;

                objParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[5].Value = intRecordTo;

                objParam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[6].Value = stringExpression;

                objParam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[7].Value = stringOrderBy;

                // p_count sits at index 8 here, and that is the index the parse below reads from.
                objParam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[8].Direction = ParameterDirection.Output;
                objParam[8].Value = intRecordCount;

                objParam[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[9].Direction = ParameterDirection.Output;

                objParam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorCode;

                objParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorMsg;

                objParam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[12].Direction = ParameterDirection.InputOutput;
                objParam[12].Value = stringErrorDetails;


                dsetResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // This point is reached only when the status is "SUCCESS", so the parse always
                // runs here.
                if (stringStatus == "SUCCESS")
                {
                    Int32.TryParse(objParam[8].Value.ToString(), out intRecordCount);
                }

                return dsetResult;

            }

            catch (NullReferenceException objException)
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
                // Releases the connection on every exit path, including the early null return.
                objODBManager.DisposeConnection(stringInfo);
            }

        }

        /// <summary>
        /// Returns AR delivery order numbers with no identifier filter beyond the p_be_id value
        /// taken from stringInfo[1], over the requested record window.
        /// </summary>
        public DataSet PKWM0504A1_GetARDeliveryOrderNoR1V1(String stringExpression,
                                                           String stringOrderBy,
                                                           String[] stringInfo,
                                                           Int32 intRecordFrom,
                                                           Int32 intRecordTo,
                                                           out Int32 intRecordCount,
                                                           out String stringStatus,
                                                           out String[] stringOutputResult)
        {
            DataSet dsetResult = new DataSet();
            intRecordCount = 0;
            // Has 11 entries because there is no identifier parameter. That puts p_count at index
            // 6 and the cursor at index 7.
            OracleParameter[] objParam = new OracleParameter[11];

            String stringProduct = "PKWM0913A0.get_ar_delivery_order_no";

            try
            {
                objODBManager._stringCommand = stringProduct;
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordFrom;

                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordTo;

                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[4].Value = stringExpression;

                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[5].Value = stringOrderBy;

                // p_count is index 6 in this layout, and the parse after the call reads index 6.
                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[6].Direction = ParameterDirection.Output;
                objParam[6].Value = intRecordCount;

                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[7].Direction = ParameterDirection.Output;

                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[8].Direction = ParameterDirection.InputOutput;
                objParam[8].Value = stringErrorCode;

                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorMsg;

                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorDetails;
                

                dsetResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // A non-"SUCCESS" status returns null with intRecordCount still 0, so callers
                // should check for null before using the count.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Reads the count from index 6. Any change to the parameter layout above must
                // update this index.
                Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);

                return dsetResult;

            }

            catch (NullReferenceException objException)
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
                // Releases the connection on every exit path from this method.
                objODBManager.DisposeConnection(stringInfo);
            }

        }

        /// <summary>
        /// Returns AR picking item rows for stringPickingID over the requested record window. It
        /// uses the same 12-slot layout and the same p_pil_be_id and p_pil_id parameter names as
        /// the product color lookup, but calls a PKWM0913A0 function.
        /// </summary>
        public DataSet PKWM0504A1_GetARPickingItemListR1V1(String stringPickingID,
                                                           String stringExpression,
                                                           String stringOrderBy,
                                                           String[] stringInfo,
                                                           Int32 intRecordFrom,
                                                           Int32 intRecordTo,
                                                           out Int32 intRecordCount,
                                                           out String stringStatus,
                                                           out String[] stringOutputResult)
        {
            DataSet dsetResult = new DataSet();
            intRecordCount = 0;

            OracleParameter[] objParam = new OracleParameter[12];

            // Same package as the delivery order number lookup, but a different function.
            String stringProduct = "PKWM0913A0.get_ar_picking_item_lists"; 

            try
            {
                objODBManager._stringCommand = stringProduct;
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                objParam[1] = new OracleParameter("p_pil_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                // The picking identifier is bound to the parameter named p_pil_id.
                objParam[2].Value = stringPickingID;

                objParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordFrom;

                objParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[4].Value = intRecordTo;

                objParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[5].Value = stringExpression;

                objParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[6].Value = stringOrderBy;

                // p_count is index 7 in this 12-slot layout, matching the parse after the call.
                objParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[7].Direction = ParameterDirection.Output;
                objParam[7].Value = intRecordCount;

                objParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[8].Direction = ParameterDirection.Output;

                objParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorCode;

                objParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorMsg;

                objParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorDetails;


                dsetResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // TryParse leaves the count at 0 when p_count does not hold a parsable number.
                Int32.TryParse(objParam[7].Value.ToString(), out intRecordCount);

                return dsetResult;

            }

            catch (NullReferenceException objException)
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
                // Releases the connection on every exit path from this method.
                objODBManager.DisposeConnection(stringInfo);
            }

        }

        /// <summary>
        /// Returns picking numbers from PLO0901A4 over the requested record window. It uses the
        /// 11-slot layout with only the p_be_id value from stringInfo[1] and no identifier
        /// parameter.
        /// </summary>
        public DataSet PLO0901A4_GetPickingnosR1V1(String stringExpression,
                                                           String stringOrderBy,
                                                           String[] stringInfo,
                                                           Int32 intRecordFrom,
                                                           Int32 intRecordTo,
                                                           out Int32 intRecordCount,
                                                           out String stringStatus,
                                                           out String[] stringOutputResult)
        {
            DataSet dsetResult = new DataSet();
            intRecordCount = 0;

            // With 11 entries, p_count is index 6 and the cursor is index 7.
            OracleParameter[] objParam = new OracleParameter[11];

            String stringProduct = "PLO0901A4.get_picking_no_list";

            try
            {
                objODBManager._stringCommand = stringProduct;
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordFrom;

                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordTo;

                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[4].Value = stringExpression;

                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[5].Value = stringOrderBy;

                // The count output is index 6, and the parse after the call depends on that
                // position.
                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[6].Direction = ParameterDirection.Output;
                objParam[6].Value = intRecordCount;

                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[7].Direction = ParameterDirection.Output;

                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[8].Direction = ParameterDirection.InputOutput;
                objParam[8].Value = stringErrorCode;

                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorMsg;

                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorDetails;


                dsetResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Parses the count only after a "SUCCESS" status. Every other path reports 0.
                Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);

                return dsetResult;

            }

            catch (NullReferenceException objException)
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
                // Releases the connection on every exit path from this method.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Returns the cat13 lookup list from PLO0901A4 over the requested record window. It uses
        /// the same 11-slot layout as the picking number lookup.
        /// </summary>
        public DataSet PLO0901A4_GetCat13LOVR1V1(String stringExpression,
                                                   String stringOrderBy,
                                                   String[] stringInfo,
                                                   Int32 intRecordFrom,
                                                   Int32 intRecordTo,
                                                   out Int32 intRecordCount,
                                                   out String stringStatus,
                                                   out String[] stringOutputResult)
        {
            DataSet dsetResult = new DataSet();
            intRecordCount = 0;

            // With 11 entries, p_count is index 6 and the cursor is index 7.
            OracleParameter[] objParam = new OracleParameter[11];

            String stringProduct = "PLO0901A4.get_cat13_lov";

            try
            {
                objODBManager._stringCommand = stringProduct;
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordFrom;

                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordTo;

                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[4].Value = stringExpression;

                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[5].Value = stringOrderBy;

                // The count output is index 6, and the parse below reads that index.
                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[6].Direction = ParameterDirection.Output;
                objParam[6].Value = intRecordCount;

                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[7].Direction = ParameterDirection.Output;

                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[8].Direction = ParameterDirection.InputOutput;
                objParam[8].Value = stringErrorCode;

                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorMsg;

                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorDetails;

                dsetResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // This point is reached only when the status is "SUCCESS", so the parse always
                // runs here.
                if (stringStatus == "SUCCESS")
                {
                    Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                }

                return dsetResult;

            }

            catch (NullReferenceException objException)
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
                // Releases the connection on every exit path, including after a handled exception.
                objODBManager.DisposeConnection(stringInfo);
            }

        }


    }

}
