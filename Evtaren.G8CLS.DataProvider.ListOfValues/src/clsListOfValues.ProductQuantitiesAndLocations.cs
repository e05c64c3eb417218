/*
 * Wraps Oracle stored procedures and functions that return result sets, handing each result back
 * as a DataSet. Each method builds an OracleParameter array in the routine's argument order and
 * sets the command name and type on the shared objODBManager. It then fills the inputs, marks the
 * return, output, error and cursor slots, and calls GetDataAdapter or GetReportDataAdapter, which
 * supplies the DataSet plus stringStatus and stringOutputResult. Any status other than "SUCCESS"
 * gives null; for the paged methods, success also parses p_count into the caller's total.
 * Exceptions go through objCommonFunction.Exception, which fills the status outputs, and the
 * method returns null.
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
        /// Fetches one page of pick locations through PKWM0506A0.get_pick_location.
        /// stringInputValues must hold at least 18 entries: indexes 0 to 15 fill p_bei_id through
        /// p_loc_type in order, and 16 and 17 fill colour and serial number. intRecordFrom and
        /// intRecordTo bound the page. intRecordCount returns the total that p_count reports, and
        /// stays 0 on any failure.
        /// </summary>
        public DataSet PKWM0506A0_RetrievePickLocationR1V1(string[] stringInputValues, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The trailing index comments matter, because every value below is assigned by array
            // position. Inserting or removing a parameter shifts all later indexes, and each
            // assignment after it must be renumbered to match. Slot 0 has a size of 255 because it
            // carries the routine's varchar return value.
            OracleParameter[] arrayPar ={
										    new OracleParameter("returnValue",OracleDbType.Varchar2,255), //0
											new OracleParameter("p_be_id",OracleDbType.Varchar2), //1
 										    new OracleParameter("p_bei_id ",OracleDbType.Varchar2), //2
											new OracleParameter("p_becus_id",OracleDbType.Varchar2), //3
 										    new OracleParameter("p_besup_id",OracleDbType.Varchar2), //4
											new OracleParameter("p_bedc_id",OracleDbType.Varchar2), //5
 										    new OracleParameter("p_beo_id",OracleDbType.Varchar2), //6
											new OracleParameter("p_base_uom_id",OracleDbType.Varchar2), //7
 										    new OracleParameter("p_trans_uom_id",OracleDbType.Varchar2), //8
											new OracleParameter("p_weight_uom_id",OracleDbType.Varchar2), //9
 										    new OracleParameter("p_volume_uom_id",OracleDbType.Varchar2), //10
											new OracleParameter("p_cv_rate",OracleDbType.Double), //11
 										    new OracleParameter("p_beiqt_id",OracleDbType.Varchar2), //12
											new OracleParameter("p_berev_id",OracleDbType.Varchar2), //13
 										    new OracleParameter("p_lot_no",OracleDbType.Varchar2),//14 
											new OracleParameter("p_batch_no",OracleDbType.Varchar2), //15
 										    new OracleParameter("p_besp_id",OracleDbType.Varchar2), //16
											new OracleParameter("p_loc_type",OracleDbType.Varchar2), //17
											new OracleParameter("p_from_rec_no",OracleDbType.Int32), //18
											new OracleParameter("p_to_rec_no",OracleDbType.Int32), //19
											new OracleParameter("p_condition",OracleDbType.Varchar2), //20
											new OracleParameter("p_order_by",OracleDbType.Varchar2), //21
											new OracleParameter("p_count",OracleDbType.Int32), //22
											new OracleParameter("p_color_id",OracleDbType.Varchar2), //23
											new OracleParameter("p_serial_no",OracleDbType.Varchar2), //24
											new OracleParameter("g_module_name",OracleDbType.Varchar2,950), //25
											new OracleParameter("p_error_code",OracleDbType.Varchar2,100), //26
											new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000), //27
											new OracleParameter("p_error_details",OracleDbType.Varchar2,4000), //28
											new OracleParameter("p_cursor",OracleDbType.RefCursor,500) //29
										};


            // The empty DataSet is replaced by the adapter's result on the success path; it is not
            // what callers receive on failure, since every failure path returns null.
            DataSet dSet = new DataSet();
            // An out parameter must be assigned before any return, including the early null
            // returns and the catch blocks. Its 0 is also the value placed into p_count below.
            intRecordCount = 0;

            try
            {
                // The command text and type are held on the shared manager rather than on a local
                // command. Both must therefore be set before GetDataAdapter runs, or the previous
                // call's procedure would be executed.
                objODBManager._stringCommand = "PKWM0506A0.get_pick_location";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Marks slot 0 as the function result, so the package member is invoked as a
                // function returning a string.
                arrayPar[0].Direction = ParameterDirection.ReturnValue;

                // stringInfo[1] supplies the p_be_id value for every routine in this class. A
                // stringInfo with fewer than two entries throws here, and the general catch turns
                // that into a null result.
                arrayPar[1].Value = stringInfo[1];
                arrayPar[2].Value = stringInputValues[0];
                arrayPar[3].Value = stringInputValues[1];
                arrayPar[4].Value = stringInputValues[2];
                arrayPar[5].Value = stringInputValues[3];
                arrayPar[6].Value = stringInputValues[4];
                arrayPar[7].Value = stringInputValues[5];
                arrayPar[8].Value = stringInputValues[6];
                arrayPar[9].Value = stringInputValues[7];
                arrayPar[10].Value = stringInputValues[8];
                // The conversion rate is the only numeric input in the array, so it is converted
                // from text with the current culture. For example, "1.5" under an en-US culture
                // binds 1.5, and a null string binds 0. Text that does not parse throws a
                // FormatException, which the general catch handles.
                arrayPar[11].Value = Convert.ToDouble(stringInputValues[9]);
                arrayPar[12].Value = stringInputValues[10];
                arrayPar[13].Value = stringInputValues[11];
                arrayPar[14].Value = stringInputValues[12];
                arrayPar[15].Value = stringInputValues[13];
                arrayPar[16].Value = stringInputValues[14];
                arrayPar[17].Value = stringInputValues[15];
                // These two bounds pass the requested row window to the procedure, which applies
                // the paging itself.
                arrayPar[18].Value = intRecordFrom;
                arrayPar[19].Value = intRecordTo;
                arrayPar[20].Value = stringExpression;
                arrayPar[21].Value = stringOrderBy;
                // The value assigned here is irrelevant once the direction is Output. The slot
                // exists so the procedure can report the total number of matching rows after the
                // page is cut.
                arrayPar[22].Value = intRecordCount;
                arrayPar[22].Direction = ParameterDirection.Output;
                arrayPar[23].Value = stringInputValues[16];
                arrayPar[24].Value = stringInputValues[17];
                // This module name is sent as a fixed input with every call from this method.
                arrayPar[25].Value = "ListOfValues";
                arrayPar[25].Direction = ParameterDirection.Input;
                // The three error slots are InputOutput, so the procedure receives the current
                // code, message and details and can overwrite them. Their sizes of 100 and 4000
                // cap what it can return.
                arrayPar[26].Direction = ParameterDirection.InputOutput;
                arrayPar[26].Value = stringErrorCode;
                arrayPar[27].Direction = ParameterDirection.InputOutput;
                arrayPar[27].Value = stringErrorMsg;
                arrayPar[28].Direction = ParameterDirection.InputOutput;
                arrayPar[28].Value = stringErrorDetails;
                // The ref cursor is the output that the adapter reads into the returned DataSet.
                arrayPar[29].Direction = ParameterDirection.Output;
                
                //Database Connection
                dSet = objODBManager.GetDataAdapter(arrayPar, stringInfo, out stringStatus, out stringOutputResult);

                // On a non-success status the caller gets null with intRecordCount still 0, and
                // must read stringStatus and stringOutputResult for the reason.
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read back as text and parsed. For example, a returned 125 becomes
                // "125" and then 125. Any value that does not parse as an integer leaves
                // intRecordCount at 0 instead of throwing.
                Int32.TryParse(arrayPar[22].Value.ToString(), out intRecordCount);

                return dSet;

            }
            catch (NullReferenceException nullReferenceErr)
            {
                // A NullReferenceException is handled exactly like the general case below: it is
                // recorded through the shared exception helper, which fills the status outputs.
                objCommonFunction.Exception(stringInfo, nullReferenceErr, out stringStatus, out stringOutputResult);
                nullReferenceErr = null;
                return null;
            }
            catch (Exception err)
            {
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
                // The finally block runs after each return above, so the connection is disposed on
                // success, on a non-success status and after an exception.
                objODBManager.DisposeConnection(stringInfo);
            }

        }

        /// <summary>
        /// Fetches one page of summed product quantities for a customer and a warehouse through
        /// PKWM0509A0.get_sum_product_qty. The page is bounded by intRecordFrom and intRecordTo,
        /// and the total row count comes back in intRecordCount.
        /// </summary>
        public DataSet PKWM0509A0_GetSumProductWithQtyListsR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // In this array the cursor sits at index 9, ahead of the three error slots. That
            // follows the routine's own argument order, which differs from the pick-location
            // array.
            OracleParameter[] arrayPar ={
											new OracleParameter("returnValue",OracleDbType.Varchar2,255), //0
											new OracleParameter("p_be_id",OracleDbType.Varchar2),  //1
											new OracleParameter("p_becus_id",OracleDbType.Varchar2),  //2
											new OracleParameter("p_bedc_id",OracleDbType.Varchar2),  //3
											new OracleParameter("p_from_rec_no",OracleDbType.Int32),  //4
											new OracleParameter("p_to_rec_no",OracleDbType.Int32),  //5
											new OracleParameter("p_condition",OracleDbType.Varchar2),  //6
											new OracleParameter("p_order_by",OracleDbType.Varchar2),  //7
											new OracleParameter("p_count",OracleDbType.Int32),  //8
											new OracleParameter("p_cursor",OracleDbType.RefCursor,950),  //9
											new OracleParameter("p_error_code",OracleDbType.Varchar2,100),  //10
											new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000),  //11
											new OracleParameter("p_error_details",OracleDbType.Varchar2,4000) //12
										};


            DataSet dSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PKWM0509A0.get_sum_product_qty";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                arrayPar[0].Direction = ParameterDirection.ReturnValue;

                // The customer and warehouse are passed through as given, with no conversion, into
                // p_becus_id and p_bedc_id.
                arrayPar[1].Value = stringInfo[1];
                arrayPar[2].Value = stringCustomer;
                arrayPar[3].Value = stringWarehouse;
                arrayPar[4].Value = intRecordFrom;
                arrayPar[5].Value = intRecordTo;
                arrayPar[6].Value = stringExpression;
                arrayPar[7].Value = stringOrderBy;
                // p_count at index 8 is output only, and it is read back after the call to set
                // intRecordCount.
                arrayPar[8].Value = intRecordCount;
                arrayPar[8].Direction = ParameterDirection.Output;
                // The cursor at index 9 has no input value; the adapter turns it into the DataSet.
                arrayPar[9].Direction = ParameterDirection.Output;
                arrayPar[10].Direction = ParameterDirection.InputOutput;
                arrayPar[10].Value = stringErrorCode;
                arrayPar[11].Direction = ParameterDirection.InputOutput;
                arrayPar[11].Value = stringErrorMsg;
                arrayPar[12].Direction = ParameterDirection.InputOutput;
                arrayPar[12].Value = stringErrorDetails;
                         

                dSet = objODBManager.GetDataAdapter(arrayPar, stringInfo, out stringStatus, out stringOutputResult);

                // A failed status returns null before the count is parsed, so intRecordCount stays
                // at the 0 assigned above.
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is parsed the same way as in the pick-location method, and a value
                // that does not parse yields 0.
                Int32.TryParse(arrayPar[8].Value.ToString(), out intRecordCount);

                return dSet;

            }
            catch (Exception err)
            {
                // The helper fills stringStatus and stringOutputResult, which satisfies the out
                // parameters on this path.
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
                // The connection is disposed whether the method returned a DataSet, returned null,
                // or caught an exception.
                objODBManager.DisposeConnection(stringInfo);
            }

        }

        /// <summary>
        /// Fetches one page of summed product quantities filtered by warehouse only, through
        /// PKWM0509A0.get_sum_product_qty_1. It works like the customer-and-warehouse method, but
        /// each parameter after p_be_id sits one position earlier because there is no customer
        /// slot.
        /// </summary>
        public DataSet PKWM0509A0_GetSumProductWithQtyLists1R1V1(string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrayPar ={
											new OracleParameter("returnValue",OracleDbType.Varchar2,255), //0
											new OracleParameter("p_be_id",OracleDbType.Varchar2),  //1
											new OracleParameter("p_bedc_id",OracleDbType.Varchar2),  //2
											new OracleParameter("p_from_rec_no",OracleDbType.Int32),  //3
											new OracleParameter("p_to_rec_no",OracleDbType.Int32),  //4
											new OracleParameter("p_condition",OracleDbType.Varchar2),  //5
											new OracleParameter("p_order_by",OracleDbType.Varchar2),  //6
											new OracleParameter("p_count",OracleDbType.Int32),  //7
											new OracleParameter("p_cursor",OracleDbType.RefCursor,950),  //8
											new OracleParameter("p_error_code",OracleDbType.Varchar2,100),  //9
											new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000),  //10
											new OracleParameter("p_error_details",OracleDbType.Varchar2,4000) //11
										};


            DataSet dSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // The call targets the _1 member of the same package as the method above it.
                objODBManager._stringCommand = "PKWM0509A0.get_sum_product_qty_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                arrayPar[0].Direction = ParameterDirection.ReturnValue;

                arrayPar[1].Value = stringInfo[1];
                arrayPar[2].Value = stringWarehouse;
                arrayPar[3].Value = intRecordFrom;
                arrayPar[4].Value = intRecordTo;
                arrayPar[5].Value = stringExpression;
                arrayPar[6].Value = stringOrderBy;
                arrayPar[7].Value = intRecordCount;
                // Here p_count is index 7 and the cursor is index 8, one lower than in the
                // customer variant, so the indexes cannot be copied between the two methods.
                arrayPar[7].Direction = ParameterDirection.Output;
                arrayPar[8].Direction = ParameterDirection.Output;
                arrayPar[9].Direction = ParameterDirection.InputOutput;
                arrayPar[9].Value = stringErrorCode;
                arrayPar[10].Direction = ParameterDirection.InputOutput;
                arrayPar[10].Value = stringErrorMsg;
                arrayPar[11].Direction = ParameterDirection.InputOutput;
                arrayPar[11].Value = stringErrorDetails;

                //Database Connection
                dSet = objODBManager.GetDataAdapter(arrayPar, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The total is read from index 7, which matches the p_count slot in this array.
                Int32.TryParse(arrayPar[7].Value.ToString(), out intRecordCount);

                return dSet;

            }
            catch (Exception err)
            {
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }

        }

        /// <summary>
        /// Fetches one page of locations through PKWM0508A0.get_conversion_location. Only
        /// stringInputValues[0] to [2] are read, as customer, warehouse and p_beo_id. The total
        /// comes back in intTotal, and stringInfo follows that out parameter in the signature.
        /// </summary>
        public DataSet PKWM0508A0_get_location(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The module-name slot comes before the error slots, and the cursor is last at index
            // 15. The assignments below depend on that order.
            OracleParameter[] arrayPar = { 
                                               new OracleParameter("returnValue", OracleDbType.Varchar2, 255), //0
                                               new OracleParameter("p_be_id",OracleDbType.Varchar2), //1
                                               new OracleParameter("p_becus_id",OracleDbType.Varchar2), //2
                                               new OracleParameter("p_bedc_id",OracleDbType.Varchar2), //3
                                               new OracleParameter("p_beo_id",OracleDbType.Varchar2), //4
                                               new OracleParameter("p_loc_type",OracleDbType.Varchar2), //5
                                               new OracleParameter("p_from_rec_no",OracleDbType.Int32), //6
                                               new OracleParameter("p_to_rec_no",OracleDbType.Int32), //7
                                               new OracleParameter("p_condition",OracleDbType.Varchar2), //8
                                               new OracleParameter("p_order_by",OracleDbType.Varchar2), //9
                                               new OracleParameter("p_count",OracleDbType.Int32), //10
                                               new OracleParameter("g_module_name", OracleDbType.Varchar2, 950), //11
                                               new OracleParameter("p_error_code",OracleDbType.Varchar2,100), //12
                                               new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000), //13
                                               new OracleParameter("p_error_details",OracleDbType.Varchar2,4000), //14
                                               new OracleParameter("p_cursor",OracleDbType.RefCursor,500)  //15
                                           };

            DataSet dSet = new DataSet();
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PKWM0508A0.get_conversion_location";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                arrayPar[0].Direction = ParameterDirection.ReturnValue;

                arrayPar[1].Value = stringInfo[1];
                arrayPar[2].Value = stringInputValues[0];
                arrayPar[3].Value = stringInputValues[1];
                arrayPar[4].Value = stringInputValues[2];
                // Location type is always bound with a null value, so callers cannot filter by it
                // through this method.
                arrayPar[5].Value = null;
                arrayPar[6].Value = intRecordFrom;
                arrayPar[7].Value = intRecordTo;
                arrayPar[8].Value = stringExpression;
                arrayPar[9].Value = stringOrderBy;
                // intTotal is 0 at this point, and p_count is then switched to Output to receive
                // the total.
                arrayPar[10].Value = intTotal;
                arrayPar[10].Direction = ParameterDirection.Output;
                // This method sends "OPERATION" as the module name, where the pick-location method
                // sends "ListOfValues".
                arrayPar[11].Value = "OPERATION";
                arrayPar[11].Direction = ParameterDirection.Input;
                arrayPar[12].Direction = ParameterDirection.InputOutput;
                arrayPar[12].Value = stringErrorCode;
                arrayPar[13].Direction = ParameterDirection.InputOutput;
                arrayPar[13].Value = stringErrorMsg;
                arrayPar[14].Direction = ParameterDirection.InputOutput;
                arrayPar[14].Value = stringErrorDetails;
                arrayPar[15].Direction = ParameterDirection.Output;

                // The adapter executes the conversion-location routine and fills the status
                // outputs.
                dSet = objODBManager.GetDataAdapter(arrayPar, stringInfo, out stringStatus,out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The parsed p_count value becomes intTotal, with 0 whenever the value does not
                // parse.
                Int32.TryParse(arrayPar[10].Value.ToString(), out intTotal);

                // Only the local reference to the array is cleared here, and the parameter objects
                // are not used again.
                arrayPar = null;

                return dSet;
            }
            catch (Exception err)
            {
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
                // The return expression is evaluated before the finally block runs, so clearing
                // the local dSet here does not change the DataSet the caller receives.
                dSet = null;
            }

        }

        /// <summary>
        /// Fetches one page of general-ledger entries through PKAC0901A1.get_general_ledger_lov. It
        /// takes a condition but no sort order, and reports the total row count in intRecordCount.
        /// </summary>
        public DataSet PKAC0901A1_GetGeneralLedgerR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // There is no p_order_by slot in this array, so ordering is left to the procedure. The
            // cursor is named p_general_ledger and sits at index 6, after p_count.
            OracleParameter[] arrayPar ={
										    new OracleParameter("returnValue",OracleDbType.Varchar2,255), //0
											new OracleParameter("p_be_id",OracleDbType.Varchar2), //1											
											new OracleParameter("p_from_rec_no",OracleDbType.Int32), //2
											new OracleParameter("p_to_rec_no",OracleDbType.Int32), //3
											new OracleParameter("p_condition",OracleDbType.Varchar2), //4
											new OracleParameter("p_count",OracleDbType.Int32), //5
											new OracleParameter("p_general_ledger",OracleDbType.RefCursor,950), //6
											new OracleParameter("p_error_code",OracleDbType.Varchar2,100), //7
											new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000), //8
											new OracleParameter("p_error_details",OracleDbType.Varchar2,4000) //9
										};


            DataSet dSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // The routine is the general-ledger list-of-values member of its package.
                objODBManager._stringCommand = "PKAC0901A1.get_general_ledger_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                arrayPar[0].Direction = ParameterDirection.ReturnValue;

                arrayPar[1].Value = stringInfo[1];
                arrayPar[2].Value = intRecordFrom;
                arrayPar[3].Value = intRecordTo;
                arrayPar[4].Value = stringExpression;
                arrayPar[5].Value = intRecordCount;
                // p_count at index 5 is the only integer output, and it is parsed after a
                // successful call.
                arrayPar[5].Direction = ParameterDirection.Output;
                arrayPar[6].Direction = ParameterDirection.Output;
                arrayPar[7].Direction = ParameterDirection.InputOutput;
                arrayPar[7].Value = stringErrorCode;
                arrayPar[8].Direction = ParameterDirection.InputOutput;
                arrayPar[8].Value = stringErrorMsg;
                arrayPar[9].Direction = ParameterDirection.InputOutput;
                arrayPar[9].Value = stringErrorDetails;

                //Database Connection
                dSet = objODBManager.GetDataAdapter(arrayPar, stringInfo, out stringStatus, out stringOutputResult);

                // A non-success status returns null with the count still 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is parsed from index 5 the same way as in the other paged methods.
                Int32.TryParse(arrayPar[5].Value.ToString(), out intRecordCount);

                return dSet;

            }
            catch (NullReferenceException nullReferenceErr)
            {
                objCommonFunction.Exception(stringInfo, nullReferenceErr, out stringStatus, out stringOutputResult);
                nullReferenceErr = null;
                return null;
            }
            catch (Exception err)
            {
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
                // The connection is disposed in every outcome, including after either catch block
                // returns.
                objODBManager.DisposeConnection(stringInfo);
            }

        }



        /// <summary>
        /// Fetches stock movements for a report through PBRE010123.get_ses_stock_movements,
        /// filtered by warehouse, customer, product, date range, brand and product type. Unlike the
        /// methods above, it takes no paging or condition arguments and returns no record count.
        /// </summary>
        public DataSet PBAR040401_GetStockMovementDetailR1V1(string stringWarehouse, string stringCustomer, string stringProduct,
                                                                 DateTime objDateTimeStartDate, DateTime objDateTimeEndDate, string stringBrandID,
                                                                 string stringProductType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // There is no return-value slot, so the routine is called as a procedure and indexing
            // starts at p_be_id. The array also has no error-code or error-message parameters, so
            // failure details come only through the adapter's status outputs.
            OracleParameter[] arrayPar ={
                                            new OracleParameter("p_be_id",OracleDbType.Varchar2), //0
                                            new OracleParameter("p_bedc_id",OracleDbType.Varchar2), //1
                                            new OracleParameter("p_becus_id",OracleDbType.Varchar2), //2
                                            new OracleParameter("p_bei_id",OracleDbType.Varchar2), //3
                                            new OracleParameter("p_start_date",OracleDbType.Date), //4
                                            new OracleParameter("p_end_date",OracleDbType.Date), //5
                                            new OracleParameter("p_brand_id",OracleDbType.Varchar2), //6
                                            new OracleParameter("p_bepdtt_id",OracleDbType.Varchar2), //7
                                            new OracleParameter("g_module_name",OracleDbType.Varchar2), //8
										    new OracleParameter("p_general_ledger",OracleDbType.RefCursor,950) //9
										};


            DataSet dSet = new DataSet();
            

            try
            {
                // The command text names a PBRE package routine even though the method name begins
                // with PBAR.
                objODBManager._stringCommand = "PBRE010123.get_ses_stock_movements";
                objODBManager._objCommandType = CommandType.StoredProcedure;
            
                arrayPar[0].Value = stringInfo[1];
                arrayPar[1].Value = stringWarehouse;
                arrayPar[2].Value = stringCustomer;
                arrayPar[3].Value = stringProduct;
                // Both dates are bound as OracleDbType.Date straight from the DateTime arguments,
                // with no conversion in this method.
                arrayPar[4].Value = objDateTimeStartDate;
                arrayPar[5].Value = objDateTimeEndDate;
                arrayPar[6].Value = stringBrandID;
                arrayPar[7].Value = stringProductType;
                // This method sends "APPLICATION" as the module name, the third constant used for
                // g_module_name in this class.
                arrayPar[8].Value = "APPLICATION";
                // The cursor at index 9 is the only output, and the report adapter fills the
                // DataSet from it.
                arrayPar[9].Direction = ParameterDirection.Output;
                

                //Database Connection
                dSet = objODBManager.GetReportDataAdapter(arrayPar, stringInfo , out stringStatus , out stringOutputResult);

                // Callers get null when the status is not "SUCCESS", and there is no count to
                // leave unset.
                if (stringStatus != "SUCCESS")
                    return null;
              
                return dSet;

            }
            catch (NullReferenceException nullReferenceErr)
            {
                // A NullReferenceException gets the same status handling as any other exception,
                // through the shared helper.
                objCommonFunction.Exception(stringInfo, nullReferenceErr , out stringStatus , out stringOutputResult);
                nullReferenceErr = null;
                return null;
            }
            catch (Exception err)
            {
                objCommonFunction.Exception(stringInfo, err, out stringStatus , out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
                // The connection is disposed in every outcome, as in most of the methods above.
                objODBManager.DisposeConnection(stringInfo);
            }

        }
    }
}
