/*
 * Fetches paged list-of-values data (tariff services, supplier products, loyalty points, alternate
 * items, petty cash general ledger IDs and colour products) by calling Oracle stored procedures
 * through the shared objODBManager. Each method first writes the procedure name and command type
 * onto objODBManager. It then builds a positional OracleParameter array and hands it to
 * GetDataAdapter. Slot 0 of that array is the return value, followed by the inputs, a p_count
 * output, a ref cursor output and three in/out error parameters. On a "SUCCESS" status the dataset
 * is returned and the total count is read back from p_count; any other status, or an exception
 * reported through objCommonFunction.Exception, yields null with the status outputs filled.
 */
using System;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    /// <summary>
    /// Class used for the LOV Components
    /// </summary>
    public partial class clsListOfValues
    {
        //=====================================================
        // Data Access Methods BEGIN HERE
        //=====================================================


        /// <summary>
        /// Gets list of tariff services for the lov component
        /// </summary>        
        #region PKBL0911A0_GetTariffServiceListR1V1
        public System.Data.DataSet PKBL0911A0_GetTariffServiceListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
                                        int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns one page of tariff services. The procedure receives the record window
            // intRecordFrom to intRecordTo together with a filter and a sort expression, and it
            // reports the full matching count through p_count. That count becomes intTotal only
            // after a successful call. The empty dataset created here is replaced by
            // GetDataAdapter's result, so it is never what a failed call returns.
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            // intTotal is an out parameter and must be assigned before any return; 0 is what
            // callers see on failure or when the returned count cannot be parsed.
            intTotal = 0;

            // These two settings are stored on the shared manager rather than passed to
            // GetDataAdapter, so they must be set before that call. They stay in place after this
            // method returns until another method overwrites them.
            objODBManager._stringCommand = "PKBL0911A0.get_tariff_services";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

            Oracle.DataAccess.Client.OracleParameter[] objOraParam;

            try
            {
                // There are eleven slots: index 0 is the return value and 1 to 10 are the
                // procedure arguments. The slots are filled out of order, but the array index
                // decides the position each parameter takes in the list.
                objOraParam = new Oracle.DataAccess.Client.OracleParameter[11];
                objOraParam[1] = new Oracle.DataAccess.Client.OracleParameter("p_venext_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The second entry of stringInfo supplies this entity argument. A stringInfo
                // shorter than two elements throws here, and the general catch below handles it.
                objOraParam[1].Value = stringInfo[1];
                // The from/to record numbers are passed through unchanged, for example 1 and 20
                // for a first page of twenty; nothing here checks that from is not greater than
                // to.
                objOraParam[2] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[2].Value = intRecordFrom;
                objOraParam[3] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[3].Value = intRecordTo;
                // stringExpression and stringOrderBy go in unchanged as Varchar2 values for the
                // condition and order-by arguments.
                objOraParam[4] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[4].Value = stringExpression;
                objOraParam[5] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[5].Value = stringOrderBy;
                // p_count is output only, so the 0 assigned as its value is not what matters; its
                // value is read back after GetDataAdapter returns.
                objOraParam[6] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[6].Direction = System.Data.ParameterDirection.Output;
                objOraParam[6].Value = intTotal;
                // This is the single ref cursor in the list. This method never reads it directly,
                // so its rows reach the caller only through the dataset that GetDataAdapter
                // returns.
                objOraParam[7] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                objOraParam[7].Direction = System.Data.ParameterDirection.Output;
                // The three error parameters are in/out and are seeded with the class's current
                // stringErrorCode, stringErrorMsg and stringErrorDetails values. Their returned
                // values are not read back in this method.
                objOraParam[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraParam[8].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[8].Value = stringErrorCode;
                objOraParam[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[9].Value = stringErrorMsg;
                objOraParam[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[10].Value = stringErrorDetails;
                // The return value parameter is created last but sits at index 0, so it comes
                // first in the positional order.
                objOraParam[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // GetDataAdapter receives stringInfo along with the parameters and fills
                // stringStatus and stringOutputResult, which pass straight through to the caller.
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than the exact string "SUCCESS" returns null and leaves
                // intTotal at 0; the caller has to read stringStatus and stringOutputResult to
                // learn why.
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS")
                {
                    // The count arrives as the parameter's Value object and goes through ToString
                    // and TryParse. Text that is not an integer leaves intTotal at 0, while a null
                    // Value throws and lands in the NullReferenceException handler, which returns
                    // null.
                    int.TryParse(objOraParam[6].Value.ToString(), out intTotal);
                }
                return objDataSet;
           }
            catch (NullReferenceException objNullException)
            {
                // NullReferenceException is caught apart from other exceptions but handled the
                // same way: objCommonFunction.Exception sets the status outputs from the
                // exception, and the method returns null.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Every other exception, including an out-of-range index into stringInfo, is
                // reported the same way, and intTotal keeps its initial 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Gets list of supplier products for the lov component
        /// </summary>        
        #region PLO0901A4_GetSupplierProductsR1V21
        public System.Data.DataSet PLO0901A4_GetSupplierProductsR1V21(string stringExpression, string stringOrderBy,
                    string stringSupplier, string stringWarehouse, string[] stringInfo, int intRecordFrom,
                    int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            
            // Follows the same flow as the tariff list, with the supplier and warehouse IDs added
            // as inputs, so the parameter list grows to thirteen slots. Unlike the tariff list,
            // the command setup is inside the try, and the finally block disposes the connection.
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            intRecordCount = 0;

            try
            {
                // Because the command is set inside the try, a failure while assigning these
                // fields is also reported through the status outputs instead of propagating to the
                // caller.
                objODBManager._stringCommand = "PLO0901A4.get_sup_product_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                Oracle.DataAccess.Client.OracleParameter[] objOraParam;
                objOraParam = new Oracle.DataAccess.Client.OracleParameter[13];
                // Here the entity argument is named p_be_id, but it still comes from
                // stringInfo[1].
                objOraParam[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];
                objOraParam[2] = new Oracle.DataAccess.Client.OracleParameter("p_besup_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The supplier and warehouse IDs are passed as given, with no checks in this
                // method.
                objOraParam[2].Value = stringSupplier;
                objOraParam[3] = new Oracle.DataAccess.Client.OracleParameter("p_bedc_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[3].Value = stringWarehouse;
                objOraParam[4] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[4].Value = intRecordFrom;
                objOraParam[5] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[5].Value = intRecordTo;
                objOraParam[6] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[6].Value = stringExpression;
                objOraParam[7] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[7].Value = stringOrderBy;
                // p_count sits at index 8 here, so the count is read back from index 8 rather than
                // 6. Reordering the parameters means updating that read as well.
                objOraParam[8] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[8].Direction = System.Data.ParameterDirection.Output;
                objOraParam[8].Value = intRecordCount;
                objOraParam[9] = new Oracle.DataAccess.Client.OracleParameter("p_sup_product", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                objOraParam[9].Direction = System.Data.ParameterDirection.Output;
                objOraParam[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[10].Value = stringErrorCode;
                objOraParam[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[11].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[11].Value = stringErrorMsg;
                objOraParam[12] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[12].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[12].Value = stringErrorDetails;
                objOraParam[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // The command name and type set above are consumed by this call together with the
                // thirteen parameters.
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);

                // A failed status returns null here, but the finally block below still runs
                // DisposeConnection.
                if (stringStatus != "SUCCESS") return null;

                // The count is parsed only after a successful status; otherwise intRecordCount
                // stays 0. A non-integer value also leaves it at 0.
                int.TryParse(objOraParam[8].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (NullReferenceException objNullException)
            {
                // Both catch blocks report through objCommonFunction.Exception and return null;
                // the finally block still disposes the connection afterwards.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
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
                // Runs on every exit path (success, failed status or exception) and passes
                // stringInfo to DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
        
        /// <summary>
        /// Gets list of loyalty points for the lov component
        /// </summary>        
        #region PLO0901A4_GetLoyaltyPointListR1V1
        public System.Data.DataSet PLO0901A4_GetLoyaltyPointListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
                                        int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // This method has the same shape as the tariff list, including p_count at index 6 and
            // an empty finally block, and differs only in the procedure it calls. No
            // DisposeConnection call happens here.
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            intTotal = 0;

            // These lines are outside the try, so an exception while assigning them propagates to
            // the caller instead of being reported through the status outputs.
            objODBManager._stringCommand = "PLO0901A4.get_loyalty_point_lov";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

            Oracle.DataAccess.Client.OracleParameter[] objOraParam;

            try
            {
                objOraParam = new Oracle.DataAccess.Client.OracleParameter[11];
                // As in the tariff list, this argument is named p_venext_be_id rather than
                // p_be_id, and it is still taken from stringInfo[1].
                objOraParam[1] = new Oracle.DataAccess.Client.OracleParameter("p_venext_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];
                objOraParam[2] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[2].Value = intRecordFrom;
                objOraParam[3] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[3].Value = intRecordTo;
                objOraParam[4] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[4].Value = stringExpression;
                objOraParam[5] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[5].Value = stringOrderBy;
                objOraParam[6] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[6].Direction = System.Data.ParameterDirection.Output;
                // Only the direction matters for this output; its value is replaced by the
                // procedure's count after the call.
                objOraParam[6].Value = intTotal;
                objOraParam[7] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                objOraParam[7].Direction = System.Data.ParameterDirection.Output;
                objOraParam[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraParam[8].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[8].Value = stringErrorCode;
                objOraParam[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[9].Value = stringErrorMsg;
                objOraParam[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[10].Value = stringErrorDetails;
                objOraParam[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // The status and output array from GetDataAdapter pass directly to the caller's
                // out parameters.
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS")
                {
                    // This is reached only after a "SUCCESS" status. p_count at index 6 is parsed
                    // into intTotal, which stays 0 if the value is not an integer.
                    int.TryParse(objOraParam[6].Value.ToString(), out intTotal);
                }
                return objDataSet;
            }
            catch (NullReferenceException objNullException)
            {
                // Reports the exception through the status outputs and returns null; no connection
                // disposal follows, because the finally block is empty.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception objException)
            {
                // All other exceptions, such as a too-short stringInfo, end here with intTotal
                // still 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion


        /// <summary>
        /// Gets list of alternative products for the lov component
        /// </summary>
        #region PKWM0509A0_GetAlternateItemList1R1V1
        public System.Data.DataSet PKWM0509A0_GetAlternateItemList1R1V1(string stringProduct, string stringWarehouse, 
            string stringCustomer,string stringColorID, string stringPriceBookID,
            string stringExpression,string stringOrderBy, string[] stringInfo,
                                        int intRecordFrom, int intRecordTo, out int intRecordCount, 
            out string stringStatus, out string[] stringOutputResult)
        {
            // Looks up alternate items for a given product, colour, warehouse, customer and price
            // book, with the same paging, filter, count and error arguments as the other methods.
            // There are sixteen slots in all, and the connection is disposed in the finally block.
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            intRecordCount = 0;

            try
            {
                // Set inside the try, so a failure here is reported through the status outputs as
                // well.
                objODBManager._stringCommand = "PKWM0509A0.get_alternate_item_lov_1";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                Oracle.DataAccess.Client.OracleParameter[] objOraParam;

                // The slot order is product, colour, warehouse, customer, price book, which
                // differs from the method's own parameter order (product, warehouse, customer,
                // colour, price book). The mapping from method arguments to slots happens only
                // here.
                objOraParam = new Oracle.DataAccess.Client.OracleParameter[16];
                objOraParam[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];
                objOraParam[2] = new Oracle.DataAccess.Client.OracleParameter("p_bei_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[2].Value = stringProduct;
                objOraParam[3] = new Oracle.DataAccess.Client.OracleParameter("p_color_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[3].Value = stringColorID;
                objOraParam[4] = new Oracle.DataAccess.Client.OracleParameter("p_bedc_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The warehouse value goes to slot 4 even though it is the second method argument
                // after the product.
                objOraParam[4].Value = stringWarehouse;
                objOraParam[5] = new Oracle.DataAccess.Client.OracleParameter("p_becus_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[5].Value = stringCustomer;
                objOraParam[6] = new Oracle.DataAccess.Client.OracleParameter("p_price_book_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[6].Value = stringPriceBookID;
                objOraParam[7] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[7].Value = intRecordFrom;
                objOraParam[8] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[8].Value = intRecordTo;
                objOraParam[9] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[9].Value = stringExpression;
                objOraParam[10] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[10].Value = stringOrderBy ;
                // p_count is at index 11 in this layout, and that index is read back after a
                // successful call.
                objOraParam[11] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[11].Direction = System.Data.ParameterDirection.Output;
                objOraParam[11].Value = intRecordCount;
                // The cursor parameter is built with a size argument of 950 instead of the 500
                // used by the tariff, supplier and loyalty lists.
                objOraParam[12] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOraParam[12].Direction = System.Data.ParameterDirection.Output;
                objOraParam[13] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraParam[13].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[13].Value = stringErrorCode;
                objOraParam[14] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[14].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[14].Value = stringErrorMsg;
                objOraParam[15] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[15].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[15].Value = stringErrorDetails;
                objOraParam[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);

                // A non-"SUCCESS" status returns null with intRecordCount still 0, and the finally
                // block still disposes the connection.
                if (stringStatus != "SUCCESS") return null;
                
                // Parses p_count from index 11; a value that is not an integer leaves
                // intRecordCount at 0.
                int.TryParse(objOraParam[11].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException objNullException)
            {
                // Handled like the other catch: the status outputs are filled from the exception
                // and null is returned.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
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
                // Runs after every exit path, so the connection tied to stringInfo is released
                // even when the call fails.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        /// <summary>
        /// Gets list of Petty Cash GL ID for the lov component
        /// </summary>
        #region PKAC0625A0_GetPettyCashGLIDListsR1V1
        public System.Data.DataSet PKAC0625A0_GetPettyCashGLIDListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
                                        int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Lists general ledger IDs for petty cash. Unlike the other methods, it temporarily
            // rewrites stringInfo[0], which GetDataAdapter receives as part of stringInfo, and
            // writes the caller's original value back in the finally block. This leaves the
            // caller's array unchanged after the call.
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            intTotal = 0;

            // Set before the try, so an exception while assigning these propagates to the caller
            // instead of being reported through the status outputs.
            objODBManager._stringCommand = "PKAC0625A0.get_petty_cash_gl_id_lov";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

            Oracle.DataAccess.Client.OracleParameter[] objOraParam;
            // Holds the caller's original stringInfo[0] so the finally block can restore it.
            string stringInfo0 = "";
            try
            {
                // It is added to handle the CLS Query for Customer Database.
                stringInfo0 = stringInfo[0];
                // For example, "G8CLSR1V21" becomes "G8CLSR1V21DBLINK". A value that already ends
                // with "DBLINK" is left alone, so the suffix is never doubled, and a value not
                // starting with "G8CLSR1V21" is untouched. The change is made in the caller's own
                // array, which is why it has to be undone.
                if (stringInfo[0].StartsWith("G8CLSR1V21"))
                {
                    if (!stringInfo[0].EndsWith("DBLINK"))
                        stringInfo[0] = stringInfo[0] + "DBLINK";
                }

                // There are eleven slots: p_count is at index 6 and the cursor, named
                // p_general_ledger, is at index 7.
                objOraParam = new Oracle.DataAccess.Client.OracleParameter[11];
                objOraParam[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The entity argument is again stringInfo[1]; only index 0 is altered above, so
                // this value is unaffected by the suffix.
                objOraParam[1].Value = stringInfo[1];
                objOraParam[2] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[2].Value = intRecordFrom;
                objOraParam[3] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[3].Value = intRecordTo;
                objOraParam[4] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[4].Value = stringExpression;
                objOraParam[5] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[5].Value = stringOrderBy;
                objOraParam[6] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[6].Direction = System.Data.ParameterDirection.Output;
                objOraParam[6].Value = intTotal;
                // This cursor parameter is also built with a size argument of 950.
                objOraParam[7] = new Oracle.DataAccess.Client.OracleParameter("p_general_ledger", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOraParam[7].Direction = System.Data.ParameterDirection.Output;
                objOraParam[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraParam[8].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[8].Value = stringErrorCode;
                objOraParam[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[9].Value = stringErrorMsg;
                objOraParam[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[10].Value = stringErrorDetails;
                objOraParam[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // GetDataAdapter receives the possibly suffixed stringInfo[0] together with the
                // rest of stringInfo.
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);

                // Returning null here still passes through the finally block, which restores
                // stringInfo[0].
                if (stringStatus != "SUCCESS") return null;
                // Runs only after "SUCCESS"; intTotal stays 0 when the p_count value is not an
                // integer.
                int.TryParse(objOraParam[6].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception objException)
            {
                // Exceptions are reported through the status outputs, and finally still puts the
                // connection key back afterwards.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                // This method has a single catch, so a NullReferenceException takes this path too.
                objException = null;
                return null;
            }
            finally
            {
                // It is added to handle the CLS for Customer Database
                stringInfo[0] = stringInfo0;
                // The restore above runs before this on every exit path, including the early null
                // return and the catch. Setting the local array to null has no effect outside this
                // method, and no DisposeConnection call is made here.
                objOraParam = null;
            }
        }
        #endregion

        /// <summary>
        /// Gets list of Color Products for the lov component
        /// </summary>
        #region PLO0901A4_GetColorProductListsR1V1
        public System.Data.DataSet PLO0901A4_GetColorProductListsR1V1(string stringSupplier, string stringWarehouse, string stringExpression,
            string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, 
                            out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Same thirteen-slot layout and cursor name as the supplier product list, but it calls
            // get_item_itesup_all_lov. The command is set before the try and the finally block is
            // empty, so no DisposeConnection call is made.
            objODBManager._stringCommand = "PLO0901A4.get_item_itesup_all_lov";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            Oracle.DataAccess.Client.OracleParameter[] objOraParam ;
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            // intTotal starts at 0 and changes only if the call reports "SUCCESS" and p_count
            // parses as an integer.
            intTotal = 0;
            try
            {
                // The slot order is entity, supplier, warehouse, paging, filter, sort, count,
                // cursor and errors, the same as the supplier product list, so p_count is at index
                // 8.
                objOraParam = new Oracle.DataAccess.Client.OracleParameter[13];
                objOraParam[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];
                objOraParam[2] = new Oracle.DataAccess.Client.OracleParameter("p_besup_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[2].Value = stringSupplier;
                objOraParam[3] = new Oracle.DataAccess.Client.OracleParameter("p_bedc_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[3].Value = stringWarehouse;
                objOraParam[4] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[4].Value = intRecordFrom;
                objOraParam[5] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[5].Value = intRecordTo;
                objOraParam[6] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParam[6].Value = stringExpression;
                objOraParam[7] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The sort parameter is named stringOrderby in this method's signature, and it
                // fills the p_order_by slot.
                objOraParam[7].Value = stringOrderby;
                objOraParam[8] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParam[8].Direction = System.Data.ParameterDirection.Output;
                objOraParam[8].Value = intTotal;
                objOraParam[9] = new Oracle.DataAccess.Client.OracleParameter("p_sup_product", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                objOraParam[9].Direction = System.Data.ParameterDirection.Output;
                objOraParam[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[10].Value = stringErrorCode;
                objOraParam[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[11].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[11].Value = stringErrorMsg;
                objOraParam[12] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParam[12].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[12].Value = stringErrorDetails;
                objOraParam[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // GetDataAdapter runs the command name set at the top of this method, so that
                // assignment must not move after this call.
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than "SUCCESS" returns null, and the status outputs explain the
                // failure.
                if (stringStatus != "SUCCESS") return null;
                // Reads the count from index 8; a non-integer value leaves intTotal at 0.
                int.TryParse(objOraParam[8].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (NullReferenceException objNullException)
            {
                // Fills the status outputs from the exception and returns null, as the other
                // methods do.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Catches every remaining exception, including an out-of-range stringInfo index,
                // and returns null with intTotal at 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
        //=====================================================
        // Data Access Methods END HERE
        //=====================================================
    }
}
