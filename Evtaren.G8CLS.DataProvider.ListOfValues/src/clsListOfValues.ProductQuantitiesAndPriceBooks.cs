/*
 * Six paged list lookups run Oracle stored procedures and return one page of rows as a DataSet.
 * Each method writes a procedure name and the stored-procedure command type into the shared
 * objODBManager. It then fills an OracleParameter array with p_be_id taken from stringInfo[1], its
 * own filter values, a record range, condition and order-by text, an output count, a ref cursor
 * and three error strings, and passes the array to GetDataAdapter. Because the command lives in
 * fields of objODBManager, the settings and the GetDataAdapter call belong together, and calls on
 * one instance must not overlap. On a "SUCCESS" status the DataSet is returned with intTotal
 * parsed from p_count; any other status or any exception returns null, with the outcome left in
 * stringStatus and stringOutputResult.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{

    public partial class clsListOfValues
    {
        /// <summary>
        /// Filters by an id, a warehouse id and the two betrnt ids, plus the shared range,
        /// condition and order-by inputs; stringInfo must have at least two entries because entry 1
        /// becomes p_be_id.
        /// </summary>
        public DataSet PKWM0501A0_GRNTruckPOOrderListsR1V1(

            string stringID,

            string stringWarehouseID,

            string stringBetrnt_Betrn_ID,

            string stringBetrnt_ID,

            string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // GetDataAdapter replaces this empty DataSet; every failure path returns null instead
            // of it.
            DataSet objDataSet = new DataSet();
            // Three null entries to start with; GetDataAdapter or objCommonFunction.Exception
            // assigns it again before any return, so callers see what those calls produce.
            stringOutputResult = new string[3];
            // Fifteen slots: 0 return value, 1–9 inputs, 10 count, 11 cursor, 12–14 error strings;
            // all are filled before GetDataAdapter receives the array.
            OracleParameter[] objOraParaIn = new OracleParameter[15];
            // intTotal starts at 0 and stays 0 on every path that returns null.
            intTotal = 0;

            try
            {
                // GetDataAdapter reads the command name and type from these objODBManager fields,
                // so they must be set before that call; the next method run on this instance
                // overwrites them.
                this.objODBManager._stringCommand = "PKWM0501A0.get_grn_truck_po_order_lists";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;

                //Fst line is required
                objOraParaIn[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // A null stringInfo throws NullReferenceException here, and a one-entry array
                // throws IndexOutOfRangeException; both reach the catch blocks and end in a null
                // result.
                objOraParaIn[1].Value = stringInfo[1];


                objOraParaIn[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParaIn[2].Value = stringID;

                objOraParaIn[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraParaIn[3].Value = stringWarehouseID;

                objOraParaIn[4] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraParaIn[4].Value = stringBetrnt_Betrn_ID;

                objOraParaIn[5] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraParaIn[5].Value = stringBetrnt_ID;

                // Both record numbers are passed unchanged; nothing here checks that from is no
                // greater than to.
                objOraParaIn[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParaIn[6].Value = intRecordFrom;

                objOraParaIn[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParaIn[7].Value = intRecordTo;

                // Condition and order-by text go to the procedure exactly as given, null included.
                objOraParaIn[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParaIn[8].Value = stringExpression;

                objOraParaIn[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParaIn[9].Value = stringOrderBy;

                // Because the direction is Output, the provider writes the procedure's count into
                // Value after execution; the 0 assigned here is not what gets read back.
                objOraParaIn[10] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParaIn[10].Direction = ParameterDirection.Output;
                objOraParaIn[10].Value = intTotal;

                // The cursor is an output slot only; no value is set on it here.
                objOraParaIn[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParaIn[11].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000. The
                // current stringErrorCode, stringErrorMsg and stringErrorDetails values of the
                // class go in, and text up to those sizes can come back. This method never reads
                // them afterwards.
                objOraParaIn[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParaIn[12].Direction = ParameterDirection.InputOutput;
                objOraParaIn[12].Value = stringErrorCode;

                objOraParaIn[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParaIn[13].Direction = ParameterDirection.InputOutput;
                objOraParaIn[13].Value = stringErrorMsg;

                objOraParaIn[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParaIn[14].Direction = ParameterDirection.InputOutput;
                objOraParaIn[14].Value = stringErrorDetails;

                // Created last but stored at index 0, so the return value comes first in the array
                // whatever the statement order; 950 bounds its text.
                objOraParaIn[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);
                objOraParaIn[0].Direction = ParameterDirection.ReturnValue;


                // GetDataAdapter takes the whole array plus stringInfo and sets both out values;
                // only its status string decides between data and null.
                objDataSet = this.objODBManager.GetDataAdapter(objOraParaIn, stringInfo, out stringStatus, out stringOutputResult);
                // The string comparison is ordinal and case-sensitive, so only exactly "SUCCESS"
                // continues. Any other text, or null, returns null with stringStatus and
                // stringOutputResult as GetDataAdapter set them.
                if (stringStatus != "SUCCESS")
                { return null; }

                if (stringStatus == "SUCCESS")
                {
                    // The output count is read as text. "57" gives intTotal 57, while text that is
                    // not an Int32 leaves intTotal at 0, since TryParse writes 0 on failure. A
                    // null Value throws at ToString and lands in the catch below.
                    Int32.TryParse(objOraParaIn[10].Value.ToString(), out intTotal);
                }
                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                // Fills stringStatus and stringOutputResult from the exception and stringInfo; the
                // compiler needs both out values assigned before this return.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Any other exception, such as IndexOutOfRangeException from a short stringInfo,
                // ends the same way as the NullReferenceException case.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early null returns.
                objOraParaIn = null;
            }
        }//End of the method PKWM0501A0_GRNTruckPOOrderListsR1V1



        /// <summary>
        /// Same slot layout, success test, count parsing and error handling as the method above,
        /// with a supplier id in slot 2 and a different procedure.
        /// </summary>
        public DataSet PLO0901A4_SupplierProductListsR1V1(
           
            string stringSupplierID, 

            string stringWarehouseID,
            
            string stringBetrnt_Betrn_ID,

            string stringBetrnt_ID,

            string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            OracleParameter[] objOraParaIn = new OracleParameter[15];
            intTotal = 0;

            try
            {
                // Sets the command for this call; it replaces whatever the previous method on this
                // instance left in objODBManager.
                this.objODBManager._stringCommand = "PLO0901A4.get_sup_product_lov_1";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;

                //Fst line is required
                objOraParaIn[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParaIn[1].Value = stringInfo[1];

                objOraParaIn[2] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                // The supplier id is bound as p_besup_id where the previous method binds p_id.
                objOraParaIn[2].Value = stringSupplierID;

                objOraParaIn[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraParaIn[3].Value = stringWarehouseID;

                objOraParaIn[4] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraParaIn[4].Value = stringBetrnt_Betrn_ID;

                objOraParaIn[5] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraParaIn[5].Value = stringBetrnt_ID;

                objOraParaIn[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParaIn[6].Value = intRecordFrom;

                objOraParaIn[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParaIn[7].Value = intRecordTo;

                objOraParaIn[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParaIn[8].Value = stringExpression;

                objOraParaIn[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParaIn[9].Value = stringOrderBy;

                objOraParaIn[10] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParaIn[10].Direction = ParameterDirection.Output;
                objOraParaIn[10].Value = intTotal;

                objOraParaIn[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParaIn[11].Direction = ParameterDirection.Output;

                objOraParaIn[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParaIn[12].Direction = ParameterDirection.InputOutput;
                objOraParaIn[12].Value = stringErrorCode;

                objOraParaIn[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParaIn[13].Direction = ParameterDirection.InputOutput;
                objOraParaIn[13].Value = stringErrorMsg;

                objOraParaIn[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParaIn[14].Direction = ParameterDirection.InputOutput;
                objOraParaIn[14].Value = stringErrorDetails;

                objOraParaIn[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);
                objOraParaIn[0].Direction = ParameterDirection.ReturnValue;


                objDataSet = this.objODBManager.GetDataAdapter(objOraParaIn, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                { return null; }

                if (stringStatus == "SUCCESS")
                {
                    // The count is again read from index 10, which must stay in step with where
                    // p_count is placed above.
                    Int32.TryParse(objOraParaIn[10].Value.ToString(), out intTotal);
                }
                return objDataSet;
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
                objOraParaIn = null;
            }
        }//End of the method PLO0901A4_SupplierProductListsR1V1


        /// <summary>
        /// Filters only by customer id. The record bounds are nullable, and the array has twelve
        /// slots instead of fifteen.
        /// </summary>
        public DataSet PKWM0909A0_GetSharedCusPriceBookListsR1V1(
            string stringCustomer,
            string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            Int32? intRecordFrom,
            Int32? intRecordTo,
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // The command is set before the try here, so a null objODBManager throws out of the
            // method instead of being turned into a status.
            this.objODBManager._stringCommand = "PKWM0909A0.get_shared_cus_price_book";
            this.objODBManager._objCommandType = CommandType.StoredProcedure;
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOraParaIn;
            intTotal = 0;
            try
            {
                // Slots: 0 return value, 1–6 inputs, 7 count, 8 cursor, 9–11 error strings.
                objOraParaIn = new OracleParameter[12];

                //Fst line is required
                objOraParaIn[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParaIn[1].Value = stringInfo[1];

                objOraParaIn[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraParaIn[2].Value = stringCustomer;


                objOraParaIn[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // Boxing an Int32? that has no value gives a null reference, so a missing bound
                // reaches the parameter as null.
                objOraParaIn[3].Value = intRecordFrom;

                objOraParaIn[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParaIn[4].Value = intRecordTo;

                objOraParaIn[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParaIn[5].Value = stringExpression;

                objOraParaIn[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParaIn[6].Value = stringOrderBy;

                objOraParaIn[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParaIn[7].Direction = ParameterDirection.Output;
                objOraParaIn[7].Value = intTotal;

                // The cursor is named p_price_book with size 950, unlike the p_cursor of size 500
                // in the methods above.
                objOraParaIn[8] = new OracleParameter("p_price_book", OracleDbType.RefCursor, 950);
                objOraParaIn[8].Direction = ParameterDirection.Output;

                objOraParaIn[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParaIn[9].Direction = ParameterDirection.InputOutput;
                objOraParaIn[9].Value = stringErrorCode;

                objOraParaIn[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParaIn[10].Direction = ParameterDirection.InputOutput;
                objOraParaIn[10].Value = stringErrorMsg;

                objOraParaIn[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParaIn[11].Direction = ParameterDirection.InputOutput;
                objOraParaIn[11].Value = stringErrorDetails;

                // The return value is sized 255 here, against 950 in the fifteen-slot methods.
                objOraParaIn[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParaIn[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = this.objODBManager.GetDataAdapter(objOraParaIn, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                { return null; }

                // A failed status has already returned, so the count is read with no second check,
                // from index 7 in this layout.
                Int32.TryParse(objOraParaIn[7].Value.ToString(), out intTotal);

                return objDataSet;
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
            }
        }//End of the method PKWM0909A0_GetSharedCusPriceBookListsR1V1


        /// <summary>
        /// Same twelve-slot layout as the shared price book lookup, keyed by a price book id, with
        /// non-nullable record bounds.
        /// </summary>
        public DataSet PKWM0509A0_GetProductQtyListsR1V1(
            string stringPricebookID,
            string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            Int32 intRecordFrom,
            Int32 intRecordTo,
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Sets the command before the try; an exception from this line is not caught below.
            this.objODBManager._stringCommand = "PKWM0509A0.get_product_qty";
            this.objODBManager._objCommandType = CommandType.StoredProcedure;
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOraParaIn;
            intTotal = 0;
            try
            {
                objOraParaIn = new OracleParameter[12];

                //Fst line is required
                objOraParaIn[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParaIn[1].Value = stringInfo[1];

                objOraParaIn[2] = new OracleParameter("p_price_books", OracleDbType.Varchar2);
                // The price book id is bound as one Varchar2 under p_price_books; this code
                // neither splits nor joins values.
                objOraParaIn[2].Value = stringPricebookID;

                objOraParaIn[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParaIn[3].Value = intRecordFrom;

                objOraParaIn[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParaIn[4].Value = intRecordTo;

                objOraParaIn[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParaIn[5].Value = stringExpression;

                objOraParaIn[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParaIn[6].Value = stringOrderBy;

                objOraParaIn[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParaIn[7].Direction = ParameterDirection.Output;
                objOraParaIn[7].Value = intTotal;

                // Reuses the p_price_book cursor name and the 950 size of the customer price book
                // lookup.
                objOraParaIn[8] = new OracleParameter("p_price_book", OracleDbType.RefCursor, 950);
                objOraParaIn[8].Direction = ParameterDirection.Output;

                objOraParaIn[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParaIn[9].Direction = ParameterDirection.InputOutput;
                objOraParaIn[9].Value = stringErrorCode;

                objOraParaIn[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParaIn[10].Direction = ParameterDirection.InputOutput;
                objOraParaIn[10].Value = stringErrorMsg;

                objOraParaIn[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParaIn[11].Direction = ParameterDirection.InputOutput;
                objOraParaIn[11].Value = stringErrorDetails;

                objOraParaIn[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParaIn[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = this.objODBManager.GetDataAdapter(objOraParaIn, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                { return null; }

                // Index 7 holds p_count in the twelve-slot layout; moving p_count means changing
                // this index too.
                Int32.TryParse(objOraParaIn[7].Value.ToString(), out intTotal);

                return objDataSet;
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
            }
        }//End of the method PKWM0509A0_GetProductQtyListsR1V1


        /// <summary>
        /// Same twelve-slot flow again, filtered by a product id bound as p_bei_id, with the cursor
        /// named p_cursor.
        /// </summary>
        public DataSet PKLO0504B6_GetProductAllocEnqLists1R1V1(
            string stringProduct,
            string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            Int32 intRecordFrom,
            Int32 intRecordTo,
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Set outside the try, like the two methods above.
            this.objODBManager._stringCommand = "PKLO0504B6.get_product_alloc_enq_list_1";
            this.objODBManager._objCommandType = CommandType.StoredProcedure;
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOraParaIn;
            intTotal = 0;
            try
            {
                objOraParaIn = new OracleParameter[12];

                //Fst line is required
                objOraParaIn[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParaIn[1].Value = stringInfo[1];

                objOraParaIn[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                // The product id is the only filter besides condition and order-by.
                objOraParaIn[2].Value = stringProduct;

                objOraParaIn[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParaIn[3].Value = intRecordFrom;

                objOraParaIn[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParaIn[4].Value = intRecordTo;

                objOraParaIn[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParaIn[5].Value = stringExpression;

                objOraParaIn[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParaIn[6].Value = stringOrderBy;

                objOraParaIn[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParaIn[7].Direction = ParameterDirection.Output;
                objOraParaIn[7].Value = intTotal;

                // This cursor is sized 500, as in the fifteen-slot methods, while the two lookups
                // above use 950.
                objOraParaIn[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParaIn[8].Direction = ParameterDirection.Output;

                objOraParaIn[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParaIn[9].Direction = ParameterDirection.InputOutput;
                objOraParaIn[9].Value = stringErrorCode;

                objOraParaIn[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParaIn[10].Direction = ParameterDirection.InputOutput;
                objOraParaIn[10].Value = stringErrorMsg;

                objOraParaIn[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParaIn[11].Direction = ParameterDirection.InputOutput;
                objOraParaIn[11].Value = stringErrorDetails;

                objOraParaIn[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParaIn[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = this.objODBManager.GetDataAdapter(objOraParaIn, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                { return null; }

                // Non-numeric count text leaves intTotal at 0, as TryParse writes 0 on failure.
                Int32.TryParse(objOraParaIn[7].Value.ToString(), out intTotal);

                return objDataSet;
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
            }
        }//End of the method PKLO0504B6_GetProductAllocEnqLists1R1V1


        /// <summary>
        /// Takes no id filter and returns a second figure, decimalQty, read from p_total_qty. The
        /// array has no return-value slot, so the slots are numbered differently from every other
        /// method here.
        /// </summary>
        public DataSet PKWM0913A0_GetProductInventoryGrpByProjectListsR1V20(
            string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            Int32? intRecordFrom,
            Int32? intRecordTo,
            out int intTotal,
            out decimal decimalQty,
            out string stringStatus,
            out string[] stringOutputResult)
        {

            this.objODBManager._stringCommand = "PKWM0913A0.prd_inv_grp_by_prj";
            this.objODBManager._objCommandType = CommandType.StoredProcedure;
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOraParaIn;
            intTotal = 0;
            // decimalQty must be assigned on every path; 0 is what callers get when the method
            // returns null.
            decimalQty = 0;
            try
            {
                // Eleven slots: 0 p_be_id, 1–4 range, condition and order-by, 5 count, 6 total
                // quantity, 7 cursor, 8–10 error strings.
                objOraParaIn = new OracleParameter[11];

                

                objOraParaIn[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // With no return-value parameter, p_be_id sits at index 0 here, not index 1.
                objOraParaIn[0].Value = stringInfo[1];

                objOraParaIn[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParaIn[1].Value = intRecordFrom;

                objOraParaIn[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParaIn[2].Value = intRecordTo;

                objOraParaIn[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParaIn[3].Value = stringExpression;

                objOraParaIn[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParaIn[4].Value = stringOrderBy;

                objOraParaIn[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParaIn[5].Direction = ParameterDirection.Output;
                objOraParaIn[5].Value = intTotal;

                // The total quantity is an Output Double with size 500; it is converted to decimal
                // only after success.
                objOraParaIn[6] = new OracleParameter("p_total_qty", OracleDbType.Double,500);
                objOraParaIn[6].Direction = ParameterDirection.Output;

                // The cursor here is p_cursor with size 950.
                objOraParaIn[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParaIn[7].Direction = ParameterDirection.Output;

                objOraParaIn[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParaIn[8].Direction = ParameterDirection.InputOutput;
                objOraParaIn[8].Value = stringErrorCode;

                objOraParaIn[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParaIn[9].Direction = ParameterDirection.InputOutput;
                objOraParaIn[9].Value = stringErrorMsg;

                objOraParaIn[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParaIn[10].Direction = ParameterDirection.InputOutput;
                objOraParaIn[10].Value = stringErrorDetails;

                // The array handed over here has no ReturnValue entry, unlike the calls in the
                // other five methods.
                objDataSet = this.objODBManager.GetDataAdapter(objOraParaIn, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                { return null; }
                if (stringStatus == "SUCCESS")
                {
                    // Index 5 holds the count in this layout, so moving parameters above changes
                    // this index too.
                    Int32.TryParse(objOraParaIn[5].Value.ToString(), out intTotal);
                    // Decimal.TryParse reads the text with the current culture. "12.5" gives 12.5,
                    // while unreadable text or a number outside decimal's range leaves decimalQty
                    // at 0.
                    Decimal.TryParse(objOraParaIn[6].Value.ToString(), out decimalQty);
                }

                return objDataSet;
            }
            catch (NullReferenceException ex)
            {
                // Both out figures keep their 0 defaults on this path, while stringStatus and
                // stringOutputResult come from objCommonFunction.Exception.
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
        }//End of the method PKWM0913A0_GetProductInventoryGrpByProjectListsR1V20
    }
}
