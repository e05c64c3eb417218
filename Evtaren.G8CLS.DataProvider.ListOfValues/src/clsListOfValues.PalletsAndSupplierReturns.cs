/*
 * Calls six Oracle stored procedures. Each one returns a paged, filtered and sorted list through a
 * ref-cursor output and a total through p_count, and each method hands back the rows as a DataSet.
 * Every method follows one path: it sets the procedure name and StoredProcedure type on the shared
 * objODBManager, fills a fixed-size OracleParameter array, calls GetDataAdapter, and reads p_count
 * only when the status text is exactly "SUCCESS". stringInfo[1] is always bound to p_be_id, and
 * stringInfo is also passed to the manager and to objCommonFunction.Exception. On a non-success
 * status or any caught exception the method returns null, and the count out parameter stays 0.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Calls PLO0901A9.get_inv_pallet_no_lov with warehouse, location and service-provider
        /// filters, nullable paging bounds, a condition string and an order-by string. It returns
        /// the DataSet from GetDataAdapter on success, with intTotal taken from p_count. Otherwise
        /// it returns null with intTotal 0.
        /// </summary>
        public DataSet PLO0901A9_GetInvPalletNoLOVListsR1V1(string stringWarehouse, string stringLocation, string stringServiceProvider,
            string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal,
            out string stringStatus, out string[] stringOutputResult)
        {
            // GetDataAdapter receives only the parameter array and stringInfo, so the procedure
            // name and command type must be set on the shared objODBManager before that call. Any
            // later call on the same manager replaces them.
            objODBManager._stringCommand = "PLO0901A9.get_inv_pallet_no_lov";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            DataSet dstResult = new DataSet();
            // intTotal is an out parameter, so it is set to 0 before the try. Every return path,
            // including the null ones, then leaves it defined. It changes only after a successful
            // call.
            intTotal = 0;

            try
            {
                // The array has fourteen slots: 0 for the return value, 1 to 8 for inputs, 9 for
                // the count, 10 for the cursor and 11 to 13 for error text. Adding an argument
                // means resizing the array and shifting the later indexes, including the index
                // read for p_count after the call.
                oraParam = new OracleParameter[14];
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo needs at least two elements. A shorter array throws
                // IndexOutOfRangeException, which the general catch turns into a null result. A
                // null stringInfo lands in the NullReferenceException catch instead.
                oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringWarehouse;
                oraParam[3] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                oraParam[3].Value = stringLocation;
                oraParam[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                oraParam[4].Value = stringServiceProvider;
                oraParam[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // Both bounds are int? here, so a caller may pass null for either one; the value
                // is bound as given.
                oraParam[5].Value = intRecordFrom;
                oraParam[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[6].Value = intRecordTo;
                oraParam[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by strings are passed to the procedure unchanged; this
                // method neither checks nor alters them.
                oraParam[7].Value = stringExpression;
                oraParam[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[8].Value = stringOrderBy;
                oraParam[9] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[9].Direction = System.Data.ParameterDirection.Output;
                // The 0 placed in the output p_count is only a starting value. The number read
                // back after the call is whatever the procedure returns.
                oraParam[9].Value = intTotal;
                // This is the only ref-cursor output bound in this call.
                oraParam[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[10].Direction = System.Data.ParameterDirection.Output;

                //Tham so ket qua tra ve
                oraParam[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error parameters are InputOutput and send in the class's current
                // stringErrorCode, stringErrorMsg and stringErrorDetails values. Their returned
                // values are never read here, because success is judged only by stringStatus.
                oraParam[11].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorCode;
                oraParam[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[12].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[12].Value = stringErrorMsg;
                oraParam[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[13].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[13].Value = stringErrorDetails;

                //Tham so tra ve sau thuc hien cau sql
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value parameter is created last but sits in slot 0, the first element
                // of the array.
                oraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;


                // dstResult is replaced by whatever GetDataAdapter returns, and stringStatus and
                // stringOutputResult come straight from the manager.
                dstResult = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                //Ket qua thuc hien that bai
                if (stringStatus != "SUCCESS")
                {
                    // The comparison is exact and case-sensitive, so a status of "success" or
                    // "SUCCESS " also takes this path. It returns null with intTotal still 0.
                    return null;
                }

                //Ket qua thuc hien thanh cong
                if (stringStatus == "SUCCESS")
                {
                    // p_count is read only after success. Its value is turned into text and
                    // parsed: a count of 37 gives the text "37" and intTotal 37. Text that does
                    // not parse leaves intTotal 0, because TryParse writes 0 when it fails.
                    int.TryParse(oraParam[9].Value.ToString(), out intTotal);
                }
                return dstResult;
            }
            catch (NullReferenceException ex)
            {
                // objCommonFunction.Exception assigns stringStatus and stringOutputResult, which
                // C# requires before the method can return. The caller sees a null DataSet and
                // intTotal 0.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Any other exception is handled the same way, for example an out-of-range
                // stringInfo index or an error that escapes GetDataAdapter.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Follows the same flow as the inventory pallet lookup but calls
        /// PLO0901A9.get_do_pallet_LOV with a single p_do_no filter instead of three location
        /// filters. The array therefore has twelve slots and p_count moves to index 7.
        /// </summary>
        public DataSet PKWM0908A0_GetDOPalletListsR1V1(string stringDONumber, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal,
            out string stringStatus, out string[] stringOutputResult)
        {
            objODBManager._stringCommand = "PLO0901A9.get_do_pallet_LOV";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            DataSet dstResult = new DataSet();
            intTotal = 0;

            try
            {
                // The array has twelve slots: 0 for the return value, 1 to 6 for inputs, 7 for the
                // count, 8 for the cursor and 9 to 11 for error text. The count index used here
                // must match the index read after the call.
                oraParam = new OracleParameter[12];
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_do_no", OracleDbType.Varchar2);
                oraParam[2].Value = stringDONumber;
                oraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The paging bounds are nullable here as well and are bound as given.
                oraParam[3].Value = intRecordFrom;
                oraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordTo;
                oraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[5].Value = stringExpression;
                oraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[6].Value = stringOrderBy;
                oraParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[7].Direction = System.Data.ParameterDirection.Output;
                // This is a starting value only; the procedure supplies the real count.
                oraParam[7].Value = intTotal;
                oraParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[8].Direction = System.Data.ParameterDirection.Output;

                //Tham so ket qua tra ve
                oraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorCode;
                oraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorMsg;
                oraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorDetails;
                //Tham so tra ve sau thuc hien cau sql
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;


                // The status and output result set by the manager are returned to the caller
                // unchanged on every non-exception path.
                dstResult = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                //Ket qua thuc hien that bai
                if (stringStatus != "SUCCESS")
                {
                    // Returns null with intTotal 0 whenever the status is anything other than
                    // exactly "SUCCESS".
                    return null;
                }

                //Ket qua thuc hien thanh cong
                if (stringStatus == "SUCCESS")
                {
                    // The count is read at index 7 here, not 9 as in the inventory pallet lookup,
                    // because two fewer inputs come before p_count.
                    int.TryParse(oraParam[7].Value.ToString(), out intTotal);
                }
                return dstResult;
            }
            catch (NullReferenceException ex)
            {
                // As above, the exception handler sets both status outputs, and intTotal keeps the
                // 0 assigned before the try.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Calls PLO0901A9.get_sum_of_so_products with stringOrderID bound to p_ord_id. Its
        /// parameter layout matches the DO pallet lookup slot for slot; only the procedure name and
        /// the second input's name differ.
        /// </summary>
        public DataSet PKWM0908A0_GetSumOfSOProductListsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal,
            out string stringStatus, out string[] stringOutputResult)
        {
            objODBManager._stringCommand = "PLO0901A9.get_sum_of_so_products";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            DataSet dstResult = new DataSet();
            intTotal = 0;

            try
            {
                // The layout is the same as the previous method: inputs at 1 to 6, the count at 7,
                // the cursor at 8 and the error text at 9 to 11.
                oraParam = new OracleParameter[12];
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringOrderID;
                oraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordFrom;
                oraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordTo;
                oraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[5].Value = stringExpression;
                oraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[6].Value = stringOrderBy;

                oraParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[7].Direction = System.Data.ParameterDirection.Output;
                // The output count starts at 0 and is replaced only by what the procedure returns.
                oraParam[7].Value = intTotal;
                oraParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[8].Direction = System.Data.ParameterDirection.Output;

                //Tham so ket qua tra ve
                oraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorCode;
                oraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorMsg;
                oraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorDetails;

                //Tham so tra ve sau thuc hien cau sql
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;


                // Everything needed for the call must be in place before this line: the command
                // name, the command type and all twelve slots.
                dstResult = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                //Ket qua thuc hien that bai
                if (stringStatus != "SUCCESS")
                {
                    // A status other than exactly "SUCCESS" returns null and skips reading the
                    // count.
                    return null;
                }

                //Ket qua thuc hien thanh cong
                if (stringStatus == "SUCCESS")
                {
                    // A count of 0 from the procedure and a count that does not parse both give
                    // intTotal 0, so the caller cannot tell them apart from this value alone.
                    int.TryParse(oraParam[7].Value.ToString(), out intTotal);
                }
                return dstResult;
            }
            catch (NullReferenceException ex)
            {
                // The caller learns of the failure only through stringStatus, stringOutputResult
                // and the null return value.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Calls PLO0901A4.get_billing_supplier with no filter beyond p_be_id. It takes plain int
        /// paging bounds and reports the count through intRecordCount. Unlike the other methods, it
        /// asks objODBManager to dispose its connection in finally, which runs after both the
        /// success path and every null-returning path.
        /// </summary>
        public DataSet PLO0901A4_GetBillingSupplierR2V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // intRecordCount is set to 0 first so that every exit, including the catches, leaves
            // the out parameter defined.
            DataSet dstResult = new DataSet();
            intRecordCount = 0;

            try
            {
                // tao cau sql
                objODBManager._stringCommand = "PLO0901A4.get_billing_supplier";
                // The command name and type are set inside the try here, so any exception from
                // these assignments is handled by the catches below and then by the finally.
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // The array has eleven slots: 0 for the return value, 1 to 5 for inputs, 6 for the
                // count, 7 for the p_bill_supplier cursor and 8 to 10 for error text. With no
                // entity-specific input, the count sits at index 6.
                OracleParameter[] oraParam = new OracleParameter[11];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // Both bounds are plain int here, so the procedure always receives a number. For
                // example, 1 and 20 are passed unchanged as p_from_rec_no and p_to_rec_no.
                oraParam[2].Value = intRecordFrom;
                oraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordTo;
                oraParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[4].Value = stringExpression;
                oraParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[5].Value = stringOrderBy;
                oraParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[6].Direction = System.Data.ParameterDirection.Output;
                oraParam[6].Value = intRecordCount;
                // In this package the cursor argument is named p_bill_supplier rather than
                // p_cursor.
                oraParam[7] = new OracleParameter("p_bill_supplier", OracleDbType.RefCursor, 950);
                oraParam[7].Direction = System.Data.ParameterDirection.Output;

                //Tham so ket qua tra ve
                oraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[8].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;
                oraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;
                oraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;

                //Tham so tra ve sau thuc hien cau sql
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;


                // GetDataAdapter uses the name and type set on objODBManager at the top of this
                // try.
                dstResult = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                //Ket qua thuc hien that bai
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // No separate success check is needed, because reaching this line means
                // stringStatus was exactly "SUCCESS". A count text such as "120" gives
                // intRecordCount 120; anything that does not parse gives 0.
                int.TryParse(oraParam[6].Value.ToString(), out intRecordCount);


                return dstResult;
            }
            catch (NullReferenceException ex)
            {
                // Status outputs come from objCommonFunction.Exception, and the finally still runs
                // afterward.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early null return and both catches, after the
                // status values are already set. The other methods here leave their finally blocks
                // empty.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Calls PLO0901A4.get_supret_ap_invoice with the same eleven-slot layout as the billing
        /// supplier lookup, with the cursor named p_ap_invoice. Its finally block is empty, so no
        /// DisposeConnection call is made.
        /// </summary>
        public DataSet PLO0901A4_GetSupRetInvoiceNoR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dstResult = new DataSet();
            intRecordCount = 0;

            try
            {
                // tao cau sql
                objODBManager._stringCommand = "PLO0901A4.get_supret_ap_invoice";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // The slot layout matches the billing supplier method, so the count is again read
                // from index 6.
                OracleParameter[] oraParam = new OracleParameter[11];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[2].Value = intRecordFrom;
                oraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordTo;
                oraParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[4].Value = stringExpression;
                oraParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[5].Value = stringOrderBy;
                oraParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[6].Direction = System.Data.ParameterDirection.Output;
                oraParam[6].Value = intRecordCount;
                // The cursor argument is named p_ap_invoice here; its rows come back through the
                // DataSet from GetDataAdapter.
                oraParam[7] = new OracleParameter("p_ap_invoice", OracleDbType.RefCursor, 950);
                oraParam[7].Direction = System.Data.ParameterDirection.Output;

                //Tham so ket qua tra ve
                oraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[8].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;
                oraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;
                oraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;

                //Tham so tra ve sau thuc hien cau sql
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;


                // The call depends on the command name set earlier in this try on the shared
                // manager.
                dstResult = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                //Ket qua thuc hien that bai
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // This line runs only after a "SUCCESS" status. An unparsable count leaves
                // intRecordCount 0, and the DataSet is still returned.
                int.TryParse(oraParam[6].Value.ToString(), out intRecordCount);


                return dstResult;
            }
            catch (NullReferenceException ex)
            {
                // Both catches return null after objCommonFunction.Exception sets the status
                // outputs.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Calls PKLO0504B6.get_vendor_Exchange_out with stringID bound to p_id. The twelve-slot
        /// layout and the count at index 7 match the DO pallet and sales-order lookups.
        /// </summary>
        public DataSet PKLO0504B6_GetOutSupplierReturnListsR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal,
            out string stringStatus, out string[] stringOutputResult)
        {
            // This procedure belongs to a different package from the others but is set on the
            // shared manager in the same way.
            objODBManager._stringCommand = "PKLO0504B6.get_vendor_Exchange_out";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            DataSet dstResult = new DataSet();
            intTotal = 0;

            try
            {
                // The slots are: 0 return value, 1 to 6 inputs, 7 count, 8 cursor and 9 to 11
                // error text.
                oraParam = new OracleParameter[12];
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringID;
                oraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordFrom;
                oraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordTo;
                oraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[5].Value = stringExpression;
                oraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[6].Value = stringOrderBy;

                oraParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[7].Direction = System.Data.ParameterDirection.Output;
                oraParam[7].Value = intTotal;
                oraParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[8].Direction = System.Data.ParameterDirection.Output;

                //Tham so ket qua tra ve
                oraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorCode;
                oraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorMsg;
                oraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = System.Data.ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorDetails;

                //Tham so tra ve sau thuc hien cau sql
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;


                // The status is set by the manager, and only the exact text "SUCCESS" leads to the
                // count being read.
                dstResult = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                //Ket qua thuc hien that bai
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                //Ket qua thuc hien thanh cong
                if (stringStatus == "SUCCESS")
                {
                    // The count comes from index 7 and is parsed the same way as in the other
                    // methods, falling back to 0 when it does not parse.
                    int.TryParse(oraParam[7].Value.ToString(), out intTotal);
                }
                return dstResult;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException, for example from a null stringInfo, ends here with a
                // null result and intTotal 0.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                // All other exceptions end the same way, and the empty finally below adds nothing
                // to either path.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
