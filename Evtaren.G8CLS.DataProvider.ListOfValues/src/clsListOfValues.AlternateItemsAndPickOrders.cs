/*
 * Fetches pages of list-of-values rows from Oracle packaged routines for customer cost centers,
 * pick orders, product colours, alternate items, sales order products and picking numbers. Each
 * method stores the routine name and command type on the shared objODBManager. It builds an
 * OracleParameter array with the return value in slot 0, then the caller's keys, record window,
 * filter and sort, then the output count, ref cursor and the error code, message and details. It
 * passes that array with stringInfo to GetDataAdapter. Counts are read back only after a status of
 * exactly "SUCCESS". A failed status or a caught exception returns null, except in the product
 * colour lookup, which returns the DataSet it holds; stringStatus and stringOutputResult report
 * the outcome.
 */
using System;
using System.Data;
using System.Security;
using Oracle.DataAccess;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Returns one page of cost center rows for stringCustomer, filtered by stringExpression
        /// and sorted by stringOrderBy, and puts the parsed p_count in intRecordCount. Returns null
        /// when the status is not "SUCCESS" or an exception is caught; stringStatus and
        /// stringOutputResult then hold what GetDataAdapter or objCommonFunction.Exception set.
        /// </summary>
        public DataSet PKLO0903A0_GetCustomerCostCenterListR1V1(string stringCustomer,
                                                            string stringExpression, string stringOrderBy, string[] stringInfo,
                                                            int intRecordFrom, int intRecordTo,
                                                            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet ds = new DataSet();
            // An out parameter must be assigned on every path, including the catch blocks that
            // return early, so intRecordCount is set before the try.
            intRecordCount = 0;
            try
            {
                // The routine name and command type go onto objODBManager instead of into the
                // GetDataAdapter call, so they must be set before that call; each method here
                // overwrites what the previous call left there.
                objODBManager._stringCommand = "PKLO0903A0.get_customer_cost_center_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots, 0 to 11, are all filled below, slot 0 last; the slot order follows
                // the routine's argument list.
                OracleParameter[] AL_Param = new OracleParameter[12];

                // stringInfo[1] supplies the id in each method here. A stringInfo with fewer than
                // two elements throws IndexOutOfRangeException, caught by the general handler, and
                // a null stringInfo throws NullReferenceException, caught by the first handler.
                AL_Param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                AL_Param[1].Value = stringInfo[1];

                AL_Param[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                AL_Param[2].Value = stringCustomer;

                // The record window passes through unchanged: intRecordFrom 21 and intRecordTo 40
                // arrive as p_from_rec_no 21 and p_to_rec_no 40, and nothing here checks that from
                // is not above to.
                AL_Param[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                AL_Param[3].Value = intRecordFrom;

                AL_Param[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                AL_Param[4].Value = intRecordTo;

                AL_Param[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                AL_Param[5].Value = stringExpression;

                AL_Param[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                AL_Param[6].Value = stringOrderBy;

                // p_count is an Output parameter; its Value is read back into intRecordCount only
                // after a "SUCCESS" status.
                AL_Param[7] = new OracleParameter("p_count", OracleDbType.Int32);
                AL_Param[7].Direction = ParameterDirection.Output;
                AL_Param[7].Value = intRecordCount;

                // The ref cursor carries the rows themselves; GetDataAdapter receives the whole
                // array and returns the DataSet, so nothing here reads the cursor directly.
                AL_Param[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                AL_Param[8].Direction = ParameterDirection.Output;

                // The error code, message and details are InputOutput, seeded from the class
                // fields stringErrorCode, stringErrorMsg and stringErrorDetails, with sizes 100,
                // 4000 and 4000; this method does not read them back after the call.
                AL_Param[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                AL_Param[9].Direction = ParameterDirection.InputOutput;
                AL_Param[9].Value = stringErrorCode;

                // Output Message
                AL_Param[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                AL_Param[10].Direction = ParameterDirection.InputOutput;
                AL_Param[10].Value = stringErrorMsg;

                //Error Details        
                AL_Param[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                AL_Param[11].Direction = ParameterDirection.InputOutput;
                AL_Param[11].Value = stringErrorDetails;







                // The return value is built last but placed in slot 0, so it sits ahead of all the
                // arguments in the array.
                AL_Param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                AL_Param[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter receives the parameter array and stringInfo and assigns
                // stringStatus and stringOutputResult through its out parameters.
                ds = objODBManager.GetDataAdapter(AL_Param, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than exactly "SUCCESS", including one that differs only in
                // letter case, returns null and leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS") return null;
                // If p_count's Value renders as "57", intRecordCount becomes 57; text that does
                // not parse as an int makes TryParse set 0, and its false result is ignored. A
                // null Value throws NullReferenceException here, which lands in the first catch
                // and returns null.
                int.TryParse(AL_Param[7].Value.ToString(), out intRecordCount);




                return ds;
            }
            catch (NullReferenceException ex)
            {

                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception and stringInfo, so both out parameters are assigned before null is
                // returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Every other exception type, such as IndexOutOfRangeException from a short
                // stringInfo, takes the same path as the null case.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit, including the early null returns, with the
                // same stringInfo that was passed to GetDataAdapter.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Returns pick order rows for two lists in one call. Each list has its own condition,
        /// order-by, count and cursor, while both share the id and one record window. Returns null
        /// on a non-"SUCCESS" status or a caught exception, with both counts left at 0.
        /// </summary>
        public DataSet PLO0501A7_GetPickOrderListR1V1(string stringExpression, string stringExpression1,
                                                        string stringOrderBy, string stringOrderby1, string[] stringInfo,
                                                        int intRecordFrom, int intRecordTo,
                                                        out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet ds = new DataSet();
            // Both counts start at 0 so that every return path leaves them assigned.
            intRecordCount = 0;
            intRecordCount1 = 0;
            try
            {
                objODBManager._stringCommand = "PLO0501A7.get_ord_picking_list_genration";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fifteen slots, 0 to 14: the second condition, order-by, count and cursor add
                // four slots to the eleven used by the product colour lookup.
                OracleParameter[] AL_Param = new OracleParameter[15];

                // Here the id from stringInfo[1] goes to p_alloc_be_id rather than p_be_id.
                AL_Param[1] = new OracleParameter("p_alloc_be_id", OracleDbType.Varchar2);
                AL_Param[1].Value = stringInfo[1];

                AL_Param[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                AL_Param[2].Value = intRecordFrom;

                AL_Param[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                AL_Param[3].Value = intRecordTo;

                AL_Param[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                AL_Param[4].Value = stringExpression;

                // stringExpression1 and stringOrderby1 feed only the _1 parameters, which belong
                // to the second list.
                AL_Param[5] = new OracleParameter("p_condition_1", OracleDbType.Varchar2);
                AL_Param[5].Value = stringExpression1;

                AL_Param[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                AL_Param[6].Value = stringOrderBy;

                AL_Param[7] = new OracleParameter("p_order_by_1", OracleDbType.Varchar2);
                AL_Param[7].Value = stringOrderby1;

                AL_Param[8] = new OracleParameter("p_count", OracleDbType.Int32);
                AL_Param[8].Direction = ParameterDirection.Output;
                AL_Param[8].Value = intRecordCount;

                // p_count_1 is the second list's count and is parsed into intRecordCount1 after
                // success.
                AL_Param[9] = new OracleParameter("p_count_1", OracleDbType.Int32);
                AL_Param[9].Direction = ParameterDirection.Output;
                AL_Param[9].Value = intRecordCount1;
                AL_Param[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                AL_Param[10].Direction = ParameterDirection.Output;

                // The two cursors sit in slots 10 and 11, after both counts and before the error
                // parameters.
                AL_Param[11] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                AL_Param[11].Direction = ParameterDirection.Output;

                AL_Param[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                AL_Param[12].Direction = ParameterDirection.InputOutput;
                AL_Param[12].Value = stringErrorCode;

                // Output Message
                AL_Param[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                AL_Param[13].Direction = ParameterDirection.InputOutput;
                AL_Param[13].Value = stringErrorMsg;

                //Error Details        
                AL_Param[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                AL_Param[14].Direction = ParameterDirection.InputOutput;
                AL_Param[14].Value = stringErrorDetails;

                AL_Param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                AL_Param[0].Direction = ParameterDirection.ReturnValue;

                ds = objODBManager.GetDataAdapter(AL_Param, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Each count parses on its own: if p_count gives "120" and p_count_1 gives "8",
                // intRecordCount is 120 and intRecordCount1 is 8. If one of them fails to parse,
                // only that count is 0.
                int.TryParse(AL_Param[8].Value.ToString(), out intRecordCount);
                int.TryParse(AL_Param[9].Value.ToString(), out intRecordCount1);

                return ds;
            }
            catch (NullReferenceException ex)
            {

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
                // DisposeConnection runs on every exit from this method, including the early null
                // return and both catch blocks.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Returns product colour rows filtered by stringExpression and sorted by stringOrderby,
        /// with the parsed p_count in intRecordCount. Unlike the other lookups here, it returns ds
        /// instead of null on a non-"SUCCESS" status or a caught exception, so callers must check
        /// stringStatus rather than test for null. Its finally block does nothing.
        /// </summary>
        public DataSet PKLO0903A0_GetProductColourListR1V1(string stringExpression, string stringOrderby,
                                                          string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                          out string stringStatus, out string[] stringOutputResult
                                                          )
        {
            // ds starts as an empty DataSet; if an exception occurs before GetDataAdapter returns,
            // the catch blocks hand back this empty set.
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = @"PKLO0903A0.get_product_color_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots, 0 to 10: only the id, with no further lookup key, comes before the
                // paging, filter and sort.
                OracleParameter[] AL_Param = new OracleParameter[11];

                AL_Param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                AL_Param[1].Value = stringInfo[1];

                AL_Param[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                AL_Param[2].Value = intRecordFrom;

                AL_Param[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                AL_Param[3].Value = intRecordTo;

                AL_Param[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                AL_Param[4].Value = stringExpression;

                AL_Param[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                AL_Param[5].Value = stringOrderby;

                AL_Param[6] = new OracleParameter("p_count", OracleDbType.Int32);
                AL_Param[6].Direction = ParameterDirection.Output;
                AL_Param[6].Value = intRecordCount;

                AL_Param[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                AL_Param[7].Direction = ParameterDirection.Output;

                AL_Param[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                AL_Param[8].Direction = ParameterDirection.InputOutput;
                AL_Param[8].Value = stringErrorCode;

                // Output Message
                AL_Param[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                AL_Param[9].Direction = ParameterDirection.InputOutput;
                AL_Param[9].Value = stringErrorMsg;

                //Error Details        
                AL_Param[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                AL_Param[10].Direction = ParameterDirection.InputOutput;
                AL_Param[10].Value = stringErrorDetails;

                AL_Param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                AL_Param[0].Direction = ParameterDirection.ReturnValue;





                ds = objODBManager.GetDataAdapter(AL_Param, stringInfo, out stringStatus, out stringOutputResult);
                // On a failed status ds is whatever GetDataAdapter returned, and intRecordCount
                // stays 0.
                if (stringStatus != "SUCCESS") return ds;

                int.TryParse(AL_Param[6].Value.ToString(), out intRecordCount);
                return ds;
            }
            catch (NullReferenceException ex)
            {

                // Both catch blocks assign the out strings through objCommonFunction.Exception and
                // return ds, not null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return ds;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return ds;
            }
            finally
            {
            }

        }
        /// <summary>
        /// Returns alternate item rows for stringProduct and stringWarehouse. The parsed p_count
        /// goes to intRecordCount and the parsed p_available_qty to doubleQty. Returns null on a
        /// non-"SUCCESS" status or a caught exception, with both numeric outs left at 0.
        /// </summary>
        public DataSet PKWM0509A0_GetAlternateItemListR1V1(string stringProduct, string stringWarehouse,
                                                            string stringExpression, string stringOrderBy, string[] stringInfo,
                                                            int intRecordFrom, int intRecordTo,
                                                            out int intRecordCount, out double doubleQty, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet ds = new DataSet();
            intRecordCount = 0;
            // doubleQty is assigned before the try for the same reason as intRecordCount: every
            // return path must leave it set.
            doubleQty = 0;
            try
            {
                objODBManager._stringCommand = "PKWM0509A0.get_alternate_item_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fourteen slots, 0 to 13: p_bei_id, p_bedc_id and p_available_qty are added to
                // the common layout.
                OracleParameter[] AL_Param = new OracleParameter[14];

                AL_Param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                AL_Param[1].Value = stringInfo[1];

                // stringProduct goes to p_bei_id and stringWarehouse to p_bedc_id, in that order
                // after p_be_id.
                AL_Param[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                AL_Param[2].Value = stringProduct;

                AL_Param[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                AL_Param[3].Value = stringWarehouse;

                AL_Param[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                AL_Param[4].Value = intRecordFrom;

                AL_Param[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                AL_Param[5].Value = intRecordTo;

                AL_Param[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                AL_Param[6].Value = stringExpression;

                AL_Param[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                AL_Param[7].Value = stringOrderBy;

                AL_Param[8] = new OracleParameter("p_count", OracleDbType.Int32);
                AL_Param[8].Direction = ParameterDirection.Output;
                AL_Param[8].Value = intRecordCount;

                // p_available_qty is declared Int32 and seeded with the double 0; after the call
                // it is read back as text and parsed into doubleQty.
                AL_Param[9] = new OracleParameter("p_available_qty", OracleDbType.Int32);
                AL_Param[9].Direction = ParameterDirection.Output;
                AL_Param[9].Value = doubleQty;

                AL_Param[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                AL_Param[10].Direction = ParameterDirection.Output;

                AL_Param[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                AL_Param[11].Direction = ParameterDirection.InputOutput;
                AL_Param[11].Value = stringErrorCode;

                // Output Message
                AL_Param[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                AL_Param[12].Direction = ParameterDirection.InputOutput;
                AL_Param[12].Value = stringErrorMsg;

                //Error Details        
                AL_Param[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                AL_Param[13].Direction = ParameterDirection.InputOutput;
                AL_Param[13].Value = stringErrorDetails;

                AL_Param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                AL_Param[0].Direction = ParameterDirection.ReturnValue;

                ds = objODBManager.GetDataAdapter(AL_Param, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                int.TryParse(AL_Param[8].Value.ToString(), out intRecordCount);
                // double.TryParse uses the current culture, so "12.5" gives 12.5 only where the
                // decimal separator is a point; text it cannot parse leaves doubleQty at 0.
                double.TryParse(AL_Param[9].Value.ToString(), out doubleQty);




                return ds;
            }
            catch (NullReferenceException ex)
            {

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
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Returns sales order product rows for a warehouse, customer, price book and type, with
        /// the parsed p_count in intRecordCount. Returns null on a non-"SUCCESS" status or a caught
        /// exception.
        /// </summary>
        public DataSet PKWM0509A0_GetSalesOrderProductListR1V1(string stringWarehouse,
                                                            string stringCustomer, string stringPriceBookID, string stringType,
                                                            string stringExpression, string stringOrderBy, string[] stringInfo,
                                                         int intRecordFrom, int intRecordTo,
                                                          out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKWM0509A0.get_sales_order_product_lov_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fifteen slots, 0 to 14: four lookup keys follow p_be_id, then come the paging,
                // filter, sort, count, cursor and error parameters.
                OracleParameter[] AL_Param = new OracleParameter[15];

                AL_Param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                AL_Param[1].Value = stringInfo[1];

                AL_Param[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                AL_Param[2].Value = stringWarehouse;

                AL_Param[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                AL_Param[3].Value = stringCustomer;

                AL_Param[4] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                AL_Param[4].Value = stringPriceBookID;

                AL_Param[5] = new OracleParameter("p_type", OracleDbType.Varchar2);
                AL_Param[5].Value = stringType;

                AL_Param[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                AL_Param[6].Value = intRecordFrom;

                AL_Param[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                AL_Param[7].Value = intRecordTo;

                AL_Param[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                AL_Param[8].Value = stringExpression;

                AL_Param[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                AL_Param[9].Value = stringOrderBy;

                AL_Param[10] = new OracleParameter("p_count", OracleDbType.Int32);
                AL_Param[10].Direction = ParameterDirection.Output;
                AL_Param[10].Value = intRecordCount;

                AL_Param[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                AL_Param[11].Direction = ParameterDirection.Output;

                AL_Param[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                AL_Param[12].Direction = ParameterDirection.InputOutput;
                AL_Param[12].Value = stringErrorCode;

                // Output Message
                AL_Param[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                AL_Param[13].Direction = ParameterDirection.InputOutput;
                AL_Param[13].Value = stringErrorMsg;

                //Error Details        
                AL_Param[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                AL_Param[14].Direction = ParameterDirection.InputOutput;
                AL_Param[14].Value = stringErrorDetails;

                AL_Param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                AL_Param[0].Direction = ParameterDirection.ReturnValue;

                ds = objODBManager.GetDataAdapter(AL_Param, stringInfo, out stringStatus, out stringOutputResult);
                // A non-"SUCCESS" status returns here, so the parse below runs only after success.
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS")
                    int.TryParse(AL_Param[10].Value.ToString(), out intRecordCount);
                return ds;
            }
            catch (NullReferenceException ex)
            {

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
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Returns picking number rows for the given filter and order, with the parsed p_count in
        /// intTotal. The record bounds are nullable here. Returns null on a non-"SUCCESS" status or
        /// a caught exception, and the finally block is empty.
        /// </summary>
        public DataSet PKWM0913A0_GetPickingNoScanningLOVR1V1(string stringExpression,
                                                            string stringOrderBy, string[] stringInfo, int? intRecordFrom,
                                                            int? intRecordTo, out int intTotal,
                                                            out string stringStatus, out string[] stringOutputResult)
        {
            // These two assignments sit outside the try, so anything they threw would not reach
            // the catch blocks below.
            objODBManager._stringCommand = @"PKWM0913A0.get_scaning_picking_no_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] AL_Param;
            DataSet ds = new DataSet();
            intTotal = 0;
            try
            {
                AL_Param = new OracleParameter[11];

                AL_Param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                AL_Param[1].Value = stringInfo[1];

                // intRecordFrom and intRecordTo are int?; a null one boxes to a null Value, so
                // that parameter carries no number.
                AL_Param[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                AL_Param[2].Value = intRecordFrom;

                AL_Param[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                AL_Param[3].Value = intRecordTo;

                AL_Param[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                AL_Param[4].Value = stringExpression;

                AL_Param[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                AL_Param[5].Value = stringOrderBy;

                AL_Param[6] = new OracleParameter("p_count", OracleDbType.Int32);
                AL_Param[6].Direction = ParameterDirection.Output;
                AL_Param[6].Value = intTotal;

                AL_Param[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                AL_Param[7].Direction = ParameterDirection.Output;

                AL_Param[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                AL_Param[8].Direction = ParameterDirection.InputOutput;
                AL_Param[8].Value = stringErrorCode;

                // Output Message
                AL_Param[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                AL_Param[9].Direction = ParameterDirection.InputOutput;
                AL_Param[9].Value = stringErrorMsg;

                //Error Details        
                AL_Param[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                AL_Param[10].Direction = ParameterDirection.InputOutput;
                AL_Param[10].Value = stringErrorDetails;







                AL_Param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                AL_Param[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter sets stringStatus and stringOutputResult; intTotal is read only
                // after "SUCCESS".
                ds = objODBManager.GetDataAdapter(AL_Param, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS")
                    int.TryParse(AL_Param[6].Value.ToString(), out intTotal);
                return ds;
            }
            catch (NullReferenceException ex)
            {

                // objCommonFunction.Exception assigns both out strings and null is returned; no
                // DisposeConnection call follows because the finally block is empty.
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




    }
}
