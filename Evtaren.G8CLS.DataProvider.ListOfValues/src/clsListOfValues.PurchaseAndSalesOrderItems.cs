/*
 * Each method runs one Oracle stored procedure that returns a page of rows for a pick list:
 * purchase orders, purchase-order jobs, sales order items, request order products, price book
 * products or supplier products. Every method writes the procedure name and the StoredProcedure
 * type into fields of the shared objODBManager rather than passing them as arguments. It then
 * fills a fixed-position parameter array: the return value at index 0, the business entity from
 * stringInfo[1], an optional filter id, the from and to record numbers, a condition, an ordering,
 * an output count, a ref cursor and three in-out error fields. The array goes to GetDataAdapter,
 * and only a status of exactly "SUCCESS" yields the DataSet together with the count read back from
 * p_count. Any other status, or any exception, yields null, with exceptions first routed to
 * objCommonFunction.Exception so that the status outputs are still filled.
 */
using Evtaren.G8.DbManager;
using System;
using System.Data;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Returns one page from PKWM0911A0.get_pono_lov, filtered by stringExpression and sorted
        /// by stringOrderBy, or null on failure. This method takes no filter id, so its array has
        /// 11 slots rather than 12. intRecordCount receives p_count only on success and stays 0
        /// otherwise. stringStatus and stringOutputResult are assigned on every path, either by
        /// GetDataAdapter or by the exception handler.
        /// </summary>
        public DataSet PKWM0911A0_GetPONumberLOVR2V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();
            intRecordCount = 0;
            // Declared outside the try block so that the finally block can still reach it.
            Oracle.DataAccess.Client.OracleParameter[] objOracleParameter;
            try
            {
                #region Cmd
                // GetDataAdapter is not given the command text or type, so these fields on
                // objODBManager must be written before the call further down.
                objODBManager._stringCommand = "PKWM0911A0.get_pono_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are eleven slots. Index 0 is kept for the return value, which is created
                // last, and indices 1 to 10 hold the parameters in the order they are listed here.
                // Shifting an index changes the position at which a value is handed over.
                objOracleParameter = new Oracle.DataAccess.Client.OracleParameter[11];
                objOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo must have at least two elements. A shorter array throws
                // IndexOutOfRangeException here, which leads to the catch block and a null result.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                // The paging bounds pass through unchanged: asking for rows 21 to 40 sends 21 as
                // p_from_rec_no and 40 as p_to_rec_no.
                objOracleParameter[2].Value = intRecordFrom;
                objOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;
                objOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;
                objOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;
                objOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                // The direction is Output, so the 0 placed here is only a starting value. The
                // procedure's number is read back from index 6 after the call, so that index and
                // the one parsed below must stay in step.
                objOracleParameter[6].Value = intRecordCount;

                // This output ref cursor is the only cursor among the parameters, and 950 is
                // passed as its size.
                objOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOracleParameter[7].Direction = ParameterDirection.Output;


                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. Their sizes of 100, 4000
                // and 4000 bound how much text each can carry back.
                objOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;
                objOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;
                objOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;
                // Although it is created last, the ReturnValue parameter occupies index 0 and
                // holds up to 255 characters.
                objOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // GetDataAdapter assigns stringStatus and stringOutputResult, and its result is
                // cast to DataSet. A result of any other type throws InvalidCastException and goes
                // to the catch block.
                objDS = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive, so "success" or an empty status
                // returns null with intRecordCount still 0. On success, p_count is turned into
                // text and parsed: "137" gives 137, while text that is not an integer makes
                // TryParse set intRecordCount to 0 instead of throwing.
                if (stringStatus != "SUCCESS")
                    return null;
                else if (stringStatus == "SUCCESS")
                    int.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);

                // A DataSet whose tables hold no rows is still returned, because only the status
                // chooses between a DataSet and null.
                return objDS;
            }
            catch (Exception objException)
            {
                // Both status outputs are assigned by objCommonFunction.Exception from stringInfo
                // and the exception, which satisfies the out parameters on this path before null
                // is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns, and clears the local array
                // reference.
                objOracleParameter = null;
            }
        }

        /// <summary>
        /// Pages through PKWM0911A0.get_pojob_list for the record given by stringID, passed as
        /// p_id, with the same filter, ordering and paging as the method above. The extra id makes
        /// the array 12 slots long, which moves p_count to index 7 and the cursor to index 8.
        /// </summary>
        public DataSet PKWM0911A0_GetPOJobListR2V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();
            intRecordCount = 0;
            try
            {
                #region Command
                objODBManager._stringCommand = "PKWM0911A0.get_pojob_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Declared inside the try block, because the finally block here does not use it.
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameter = new Oracle.DataAccess.Client.OracleParameter[12];
                objOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringID is bound as Varchar2 exactly as given, so the condition and ordering
                // move to slots 5 and 6.
                objOracleParameter[2].Value = stringID;
                objOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordFrom;
                objOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordTo;
                objOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;
                objOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringOrderBy;
                objOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                // Output count slot. Its value is read back from index 7 after the call, so moving
                // it requires changing the parse below as well.
                objOracleParameter[7].Value = intRecordCount;

                // The cursor is declared with size 500 here, against 950 in the method above.
                objOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                objOracleParameter[8].Direction = ParameterDirection.Output;


                objOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;
                objOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;
                objOracleParameter[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;
                objOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // Same contract as above: GetDataAdapter sets both status outputs, and the result
                // is cast to DataSet.
                objDS = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The else branch parses index 7, the p_count slot of this 12-slot layout. Parsing
                // any other index would report another parameter's value as the record count.
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    int.TryParse(objOracleParameter[7].Value.ToString(), out intRecordCount);

                return objDS;
            }
            catch (Exception objException)
            {
                // Assigns both status outputs before null is returned. intRecordCount keeps the 0
                // set at entry.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // DisposeConnection(stringInfo) runs after success, after a status other than
                // "SUCCESS", and after a handled exception alike.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Fetches a page of PKWM0909A0.get_pos_sales_order_item rows for the order given by
        /// stringOrderID, bound as p_pord_id. The count comes back in intTotal, and the paging
        /// bounds are nullable.
        /// </summary>
        public DataSet PKWM0909A0_GetPOSSalesOrderItemLOVListsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text and type are written before the try block, so objODBManager already
            // holds them when the parameters are built.
            objODBManager._stringCommand = "PKWM0909A0.get_pos_sales_order_item";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            Oracle.DataAccess.Client.OracleParameter[] objOracleParameter;
            DataSet objDS = new DataSet();
            // intTotal must be assigned before any return, and it stays 0 unless the status is
            // "SUCCESS".
            intTotal = 0;
            try
            {
                #region Cmd
                objOracleParameter = new Oracle.DataAccess.Client.OracleParameter[12];
                objOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // As in the other methods, the business entity always comes from the second
                // element of stringInfo.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_pord_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringOrderID;
                objOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                // intRecordFrom and intRecordTo are int?. When one has no value, boxing it yields
                // a null reference, so Value becomes null rather than 0.
                objOracleParameter[3].Value = intRecordFrom;
                objOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordTo;
                objOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;
                objOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringOrderBy;
                objOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                // Output count at index 7. The parse after the call reads this same index into
                // intTotal.
                objOracleParameter[7].Value = intTotal;

                // The cursor here is named p_sales_ord_item rather than p_cursor, and it stays at
                // index 8 with size 950.
                objOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_sales_ord_item", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOracleParameter[8].Direction = ParameterDirection.Output;


                // Same three InputOutput error fields, seeded from the class fields, at indices 9
                // to 11.
                objOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;
                objOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;
                objOracleParameter[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;
                objOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // The status decides the result: "SUCCESS" parses index 7 into intTotal and
                // returns the DataSet, and anything else returns null.
                objDS = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    int.TryParse(objOracleParameter[7].Value.ToString(), out intTotal);

                return objDS;
            }
            catch (NullReferenceException objNR)
            {
                // NullReferenceException is caught first but handled exactly like the general
                // catch below. Both paths set the status outputs through
                // objCommonFunction.Exception and return null.
                objCommonFunction.Exception(stringInfo, objNR, out stringStatus, out stringOutputResult);
                objNR = null;
                return null;
            }
            catch (Exception objException)
            {
                // Any other exception, including an invalid cast of the adapter result, ends here
                // with the same handling.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fetches a page of PKLO0903A0.get_request_order_product_lov rows for the id stringROID,
        /// bound as p_ro_id. It uses plain int paging bounds and reports the count in intTotal.
        /// </summary>
        public DataSet PKLO0903A0_GetRequestOrderProductLOVR1V1(string stringROID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Written before the try block, as in the sales order item method above.
            objODBManager._stringCommand = "PKLO0903A0.get_request_order_product_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            Oracle.DataAccess.Client.OracleParameter[] objOracleParameter;
            DataSet objDS = new DataSet();
            intTotal = 0;
            try
            {
                #region Cmd
                objOracleParameter = new Oracle.DataAccess.Client.OracleParameter[12];
                objOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_ro_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The id sits at index 2, after the business entity, so paging starts at index 3.
                objOracleParameter[2].Value = stringROID;
                objOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordFrom;
                objOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordTo;
                objOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;
                objOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringOrderBy;
                objOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                // The output count at index 7 is what intTotal is parsed from on success.
                objOracleParameter[7].Value = intTotal;

                // Output cursor named p_cursor with size 500.
                objOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                objOracleParameter[8].Direction = ParameterDirection.Output;


                objOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;
                objOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;
                objOracleParameter[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;
                objOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // On "SUCCESS" the DataSet is returned and intTotal parsed from index 7. Otherwise
                // null is returned and intTotal stays 0.
                objDS = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    int.TryParse(objOracleParameter[7].Value.ToString(), out intTotal);

                return objDS;
            }
            catch (NullReferenceException objNR)
            {
                // Handled the same way as the general catch: status outputs are filled and null is
                // returned.
                objCommonFunction.Exception(stringInfo, objNR, out stringStatus, out stringOutputResult);
                objNR = null;
                return null;
            }
            catch (Exception objException)
            {
                // Also catches IndexOutOfRangeException when stringInfo has fewer than two
                // elements.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns a page of PLO0901A4.get_product_price_book rows for the price book given by
        /// stringPricebookID, bound as p_price_book_id. The count is placed in intRecordCount on
        /// success.
        /// </summary>
        public DataSet PLO0901A4_GetProductPriceBookListR1V1(string stringPricebookID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();
            intRecordCount = 0;
            try
            {
                #region Command
                objODBManager._stringCommand = "PLO0901A4.get_product_price_book";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots: the return value, the business entity, the price book id, two
                // paging bounds, the condition, the ordering, the count, the cursor and three
                // error fields.
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameter = new Oracle.DataAccess.Client.OracleParameter[12];
                objOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_price_book_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringPricebookID;
                objOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordFrom;
                objOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordTo;
                objOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;
                objOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringOrderBy;
                objOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                // Output direction. The 0 placed here is replaced by whatever the procedure
                // returns and is read back from index 7.
                objOracleParameter[7].Value = intRecordCount;

                // Output cursor named p_cursor with size 950.
                objOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOracleParameter[8].Direction = ParameterDirection.Output;


                objOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;
                objOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;
                objOracleParameter[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;
                objOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // Status handling is the same as in the other methods: only an exact "SUCCESS"
                // leads to the DataSet and a parsed count.
                objDS = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    int.TryParse(objOracleParameter[7].Value.ToString(), out intRecordCount);

                return objDS;
            }
            catch (NullReferenceException objNR)
            {
                // Fills the status outputs through objCommonFunction.Exception, like the general
                // catch below.
                objCommonFunction.Exception(stringInfo, objNR, out stringStatus, out stringOutputResult);
                objNR = null;
                return null;
            }
            catch (Exception objException)
            {
                // Any other exception is handled the same way, and intRecordCount stays 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed through DisposeConnection(stringInfo) on every exit
                // path, including the early return of null.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Returns a page of PKLO0504B5.get_sales_order_item rows for the order given by
        /// stringOrderID, bound as p_ord_id. The count is placed in intRecordCount on success.
        /// </summary>
        public DataSet PKLO0504B5_GetSalesOrderItemsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();
            intRecordCount = 0;
            try
            {
                #region Command
                objODBManager._stringCommand = "PKLO0504B5.get_sales_order_item";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameter = new Oracle.DataAccess.Client.OracleParameter[12];
                objOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_ord_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // This order id is bound as p_ord_id, whereas the POS sales order item method
                // binds its order id as p_pord_id.
                objOracleParameter[2].Value = stringOrderID;
                objOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordFrom;
                objOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordTo;
                objOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;
                objOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringOrderBy;
                objOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                // Output count at index 7, matching the index parsed after the call.
                objOracleParameter[7].Value = intRecordCount;

                // The output cursor here is named p_order_no, sits at index 8 and has size 950.
                objOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_order_no", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOracleParameter[8].Direction = ParameterDirection.Output;


                objOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;
                objOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;
                objOracleParameter[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;
                objOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // A status of "SUCCESS" returns the DataSet with the parsed count, and anything
                // else returns null.
                objDS = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    int.TryParse(objOracleParameter[7].Value.ToString(), out intRecordCount);

                return objDS;
            }
            catch (NullReferenceException objNR)
            {
                // Same handling as the general catch: status outputs are filled and null is
                // returned.
                objCommonFunction.Exception(stringInfo, objNR, out stringStatus, out stringOutputResult);
                objNR = null;
                return null;
            }
            catch (Exception objException)
            {
                // Covers the remaining exceptions, such as a short stringInfo array or a failed
                // cast.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, so the connection is released whether a DataSet or null is
                // returned.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Returns a page of PLO0901A4.get_sup_product_lov rows for the supplier given by
        /// stringSupplier. The count is placed in intRecordCount on success.
        /// </summary>
        public DataSet PLO0901A4_GetSupplierProductsR1V20(string stringExpression, string stringOrderBy, string stringSupplier, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();
            intRecordCount = 0;
            try
            {
                #region Command
                objODBManager._stringCommand = "PLO0901A4.get_sup_product_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameter = new Oracle.DataAccess.Client.OracleParameter[12];
                objOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_besup_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringSupplier is the third argument in the signature but is bound second, as
                // p_besup_id at index 2. Callers must pass it after stringOrderBy, not before
                // stringExpression.
                objOracleParameter[2].Value = stringSupplier;
                objOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordFrom;
                objOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordTo;
                objOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;
                objOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringOrderBy;
                objOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                // Output count at index 7, parsed into intRecordCount after a successful call.
                objOracleParameter[7].Value = intRecordCount;

                // Output cursor named p_sup_product with size 500.
                objOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_sup_product", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                objOracleParameter[8].Direction = ParameterDirection.Output;


                objOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;
                objOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;
                objOracleParameter[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;
                objOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // Status decides the result exactly as in the other methods: only "SUCCESS"
                // returns the DataSet.
                objDS = (DataSet)objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    int.TryParse(objOracleParameter[7].Value.ToString(), out intRecordCount);

                return objDS;
            }
            catch (NullReferenceException objNR)
            {
                // Sets the status outputs and returns null, just like the general catch.
                objCommonFunction.Exception(stringInfo, objNR, out stringStatus, out stringOutputResult);
                objNR = null;
                return null;
            }
            catch (Exception objException)
            {
                // All remaining exceptions are handled here. intRecordCount stays 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Disposes the connection on every path, after the return value or null has been
                // chosen.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
