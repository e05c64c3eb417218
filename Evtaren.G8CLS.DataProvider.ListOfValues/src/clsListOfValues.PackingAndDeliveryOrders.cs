/*
 * Wraps a set of Oracle stored procedures that return paged lists of supplier returns, vendor
 * exchanges, receive-order products, packing truck sales products, picking numbers, delivery order
 * numbers and picking items as DataSets for list-of-values lookups. Every method follows one path:
 * it stores the procedure name and command type on the shared objODBManager, builds a positional
 * OracleParameter array and hands it to GetDataAdapter, which fills the DataSet and sets the
 * status. On "SUCCESS" the procedure's p_count output is parsed into the caller's count; on any
 * other status, or on an exception routed through objCommonFunction.Exception, the caller gets
 * null. Only the delivery-order and picking-item lookups release the connection in their finally
 * blocks.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region Functions

        #region GetSupplierReturnNosLists
        /// <summary>
        /// FOR GETTING Supplier Return List
        /// </summary>
        /// <param name="stringExpression">p_condition</param>
        /// <param name="stringOrderBy">p_order_by</param>
        /// <param name="stringInfo">Info on login and system details</param>
        /// <param name="stringStatus">Status </param>
        /// <param name="stringOutputResult">StringArray Output out details if any else empty string</param>
        /// <returns>DataSet of Supplier Return Lists</returns>

        public DataSet PKWM0908A0_GetSupplierReturnNosListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The out count is set to 0 before anything can fail, so every return path, including
            // the catch blocks, leaves the caller with a defined count.
            intTotal = 0;
            // GetDataAdapter is given only the parameters and stringInfo, so the procedure name
            // and command type reach it through these two fields on objODBManager. They must be
            // set before that call, and they stay on the shared object until the next lookup
            // overwrites them.
            objODBManager._stringCommand = "PKWM0908A0.get_vendor_returns";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // The array size must equal the procedure's parameter count plus the return slot.
                // The index, not the order of assignment, decides each parameter's position, so
                // slot 0 is filled last here and still sits first.
                OracleParameter[] objOracleParameterArray = new OracleParameter[11];

                // stringInfo must hold at least two entries, because element 1 carries the
                // business entity id. A shorter or null array throws here, and the catch blocks
                // below turn that into a null result.
                objOracleParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                // The paging bounds are nullable in this overload, and a null bound is assigned to
                // the parameter without conversion.
                objOracleParameterArray[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterArray[2].Value = intRecordFrom;

                objOracleParameterArray[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterArray[3].Value = intRecordTo;

                objOracleParameterArray[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = stringExpression;

                objOracleParameterArray[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = stringOrderBy;

                // Declared as an output, so the 0 copied from intTotal is only an initial value.
                // The procedure's count replaces it and is read back after execution.
                objOracleParameterArray[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterArray[6].Direction = ParameterDirection.Output;
                objOracleParameterArray[6].Value = intTotal;

                // The ref cursor output is the result set that GetDataAdapter turns into the
                // returned DataSet's rows.
                objOracleParameterArray[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameterArray[7].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput and are seeded from the class-level
                // error fields, so the procedure receives their current values and can send back
                // its own error code, message and details.
                objOracleParameterArray[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterArray[8].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[8].Value = stringErrorCode;

                objOracleParameterArray[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[9].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[9].Value = stringErrorMsg;

                objOracleParameterArray[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[10].Value = stringErrorDetails;

                // Slot 0 is declared as ReturnValue, which is how the Oracle provider binds a
                // function's result. It occupies the first array position even though it is
                // created after the other ten.
                objOracleParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;

                DataSet DatasetQueryResults = new DataSet();

                // The out status and output array come straight from GetDataAdapter. The DataSet
                // created just above is replaced by the one this call returns.
                DatasetQueryResults = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than the exact string "SUCCESS" yields null, and the caller
                // then relies on stringStatus and stringOutputResult for the reason. The count
                // stays at 0 in this case.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // Index 6 is p_count. If the procedure returns 137, intTotal becomes 137. If
                    // the returned value's text is not an integer, TryParse sets intTotal to 0
                    // rather than throwing.
                    int.TryParse(objOracleParameterArray[6].Value.ToString(), out intTotal);
                }

                return (DatasetQueryResults);
            }
            catch (NullReferenceException objException)
            {
                // Both catch blocks take the same path: objCommonFunction.Exception fills the out
                // status and output array from the exception and stringInfo, and the caller gets
                // null instead of a thrown error.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            catch (Exception objException)
            {
                // This handler catches every other exception type, so no exception leaves the
                // method. Callers must check for a null DataSet together with stringStatus.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }

        }

        #endregion GetSupplierReturnNosLists

        #region GetvendorExchangeList
        /// <summary>
        /// FOR GETTING Vendor Exchange List
        /// </summary>
        /// <param name="stringExpression">p_condition</param>
        /// <param name="stringOrderBy">p_order_by</param>
        /// <param name="stringInfo">Info on login and system details</param>
        /// <param name="stringStatus">Status </param>
        /// <param name="stringOutputResult">StringArray Output out details if any else empty string</param>
        /// <returns>DataSet of Vendor Exchange Lists</returns>

        public DataSet PKWM0908A0_GetVendorExchangeListR1V20(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Laid out like the supplier return lookup, but the entity id goes to a parameter
            // named p_venext_be_id and the paging bounds are plain ints, so they can never be
            // null.
            intTotal = 0;
            objODBManager._stringCommand = "PKWM0908A0.get_vendor_exchanges";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // There are eleven slots, the same as the supplier return lookup: the return
                // value, five inputs, the count, the cursor and three error parameters.
                OracleParameter[] objOracleParameterArray = new OracleParameter[11];

                objOracleParameterArray[1] = new OracleParameter("p_venext_be_id", OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                objOracleParameterArray[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterArray[2].Value = intRecordFrom;

                objOracleParameterArray[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterArray[3].Value = intRecordTo;

                objOracleParameterArray[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = stringExpression;

                objOracleParameterArray[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = stringOrderBy;

                objOracleParameterArray[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterArray[6].Direction = ParameterDirection.Output;
                objOracleParameterArray[6].Value = intTotal;

                objOracleParameterArray[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameterArray[7].Direction = ParameterDirection.Output;

                objOracleParameterArray[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterArray[8].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[8].Value = stringErrorCode;

                objOracleParameterArray[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[9].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[9].Value = stringErrorMsg;

                objOracleParameterArray[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[10].Value = stringErrorDetails;

                objOracleParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;

                DataSet DatasetQueryResults = new DataSet();

                // GetDataAdapter runs get_vendor_exchanges with the parameters in array order and
                // sets the status and output details that decide the branch below.
                DatasetQueryResults = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // Index 6 holds p_count in this layout as well. A non-numeric value leaves
                    // intTotal at 0.
                    int.TryParse(objOracleParameterArray[6].Value.ToString(), out intTotal);
                }

                return (DatasetQueryResults);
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
            }
        }
        #endregion

        #region PKLO0903A0_GetROProductDetailLOVR1V1

        /// <summary>
        /// FOR GETTING RECEIVE ORDER PRODUCT
        /// </summary>
        /// <param name="stringExpression">p_condition</param>
        /// <param name="stringOrderBy">p_order_by</param>
        /// <param name="stringInfo">Info on login and system details</param>
        /// <param name="stringStatus">Status </param>
        /// <param name="stringOutputResult">StringArray Output out details if any else empty string</param>
        /// <returns>DataSet of Receive Order Product Lists</returns>
        public DataSet PKLO0903A0_GetROProductDetailLOVR1V1(string stringSupplier, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name and command type are set before the try, so they are in place on
            // objODBManager even if parameter building throws.
            objODBManager._stringCommand = "PKLO0903A0.get_ro_product_sum_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            intTotal = 0;
            try
            {
                // The extra supplier input moves every later parameter up one slot compared with
                // the two lookups above, which makes twelve slots, and p_count sits at index 7.
                OracleParameter[] objOracleParameterArray = new OracleParameter[12];
                objOracleParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;


                objOracleParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                // The caller's supplier id is passed unchanged alongside the entity id taken from
                // stringInfo[1].
                objOracleParameterArray[2] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameterArray[2].Value = stringSupplier;

                objOracleParameterArray[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterArray[3].Value = intRecordFrom;

                objOracleParameterArray[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterArray[4].Value = intRecordTo;

                objOracleParameterArray[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = stringExpression;

                objOracleParameterArray[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterArray[6].Value = stringOrderBy;

                // Output count seeded from intTotal, which is 0 at this point. Only the value
                // returned by the procedure is read back.
                objOracleParameterArray[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterArray[7].Direction = ParameterDirection.Output;
                objOracleParameterArray[7].Value = intTotal;

                objOracleParameterArray[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameterArray[8].Direction = ParameterDirection.Output;

                objOracleParameterArray[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterArray[9].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[9].Value = stringErrorCode;

                objOracleParameterArray[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[10].Value = stringErrorMsg;

                objOracleParameterArray[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[11].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[11].Value = stringErrorDetails;

                DataSet DatasetQueryResults = new DataSet();

                // Status and output details come from GetDataAdapter. Anything but "SUCCESS"
                // returns null and skips reading the count.
                DatasetQueryResults = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Index 7 is p_count here, not 6. Reading index 6 would parse the order-by text
                // instead, and TryParse would then leave intTotal at 0.
                int.TryParse(objOracleParameterArray[7].Value.ToString(), out intTotal);

                return (DatasetQueryResults);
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
            }
        }
        #endregion PKLO0903A0_GetROProductDetailLOVR1V1

        #region Get_Packing_Truck_Sales_Lists
        /// <summary>
        /// FOR GETTING Packing Truck Sales Product Lists
        /// </summary>
        /// <param name="stringExpression">p_condition</param>
        /// <param name="stringOrderBy">p_order_by</param>
        /// <param name="stringInfo">Info on login and system details</param>
        /// <param name="stringStatus">Status </param>
        /// <param name="stringOutputResult">StringArray Output out details if any else empty string</param>
        /// <returns>DataSet of Packing Truck Sales Product Lists</returns>

        public DataSet PKWM0504A1_GetPackingTruckSalesProductR1V1(string stringORDID, string stringPILID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The DataSet and count are initialized before the try, so the out count is defined on
            // every path.
            DataSet DatasetQueryResults = new DataSet();
            intRecordCount = 0;

            try
            {
                // Here the command fields are set inside the try, unlike the lookups above, so
                // they are covered by the same exception handling as the rest of the call.
                objODBManager._stringCommand = "PKWM0504A1.get_packing_truck_sales_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Two caller-supplied ids, the order id and the picking list id, push the layout
                // to thirteen slots, with p_count at index 8 and the cursor at index 9.
                OracleParameter[] objOracleParameterArray = new OracleParameter[13];
                objOracleParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;


                objOracleParameterArray[1] = new OracleParameter("p_pil_be_id", OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                // Both ids are passed as given, and either may be null or empty. The shown code
                // applies no filtering of its own.
                objOracleParameterArray[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                objOracleParameterArray[2].Value = stringORDID;

                objOracleParameterArray[3] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                objOracleParameterArray[3].Value = stringPILID;

                objOracleParameterArray[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterArray[4].Value = intRecordFrom;

                objOracleParameterArray[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterArray[5].Value = intRecordTo;

                objOracleParameterArray[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterArray[6].Value = stringExpression;

                objOracleParameterArray[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterArray[7].Value = stringOrderBy;

                // intRecordCount is 0 here, so the output starts at 0 until the procedure fills
                // it.
                objOracleParameterArray[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterArray[8].Direction = ParameterDirection.Output;
                objOracleParameterArray[8].Value = intRecordCount;

                objOracleParameterArray[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameterArray[9].Direction = ParameterDirection.Output;

                objOracleParameterArray[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[10].Value = stringErrorCode;

                objOracleParameterArray[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[11].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[11].Value = stringErrorMsg;

                objOracleParameterArray[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[12].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[12].Value = stringErrorDetails;

                // The DataSet created at the top is replaced by GetDataAdapter's result, or the
                // method returns null on a failed status.
                DatasetQueryResults = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Index 8 is p_count in this thirteen-slot layout. If the procedure reports 42
                // rows, intRecordCount becomes 42. Text that does not parse gives 0.
                int.TryParse(objOracleParameterArray[8].Value.ToString(), out intRecordCount);

                return (DatasetQueryResults);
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
            }

        }
        #endregion

        #region PLO0901A4_GetPackingListPickingNosListsR1V1

        /// <summary>
        /// FOR GETTING PACKINGLIST
        /// </summary>
        /// <param name="stringExpression">p_condition</param>
        /// <param name="stringOrderBy">p_order_by</param>
        /// <param name="stringInfo">Info on login and system details</param>
        /// <param name="stringStatus">Status </param>
        /// <param name="stringOutputResult">StringArray Output out details if any else empty string</param>
        /// <returns>DataSet of PackingList Lists</returns>
        public DataSet PLO0901A4_GetPackingListPickingNosListsR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Like the supplier return lookup, this overload takes nullable paging bounds and
            // fixes the out count at 0 before building parameters.
            intTotal = 0;
            objODBManager._stringCommand = "PLO0901A4.get_picking_no_from_packing";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                OracleParameter[] objOracleParameterArray = new OracleParameter[12];
                objOracleParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;


                objOracleParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                // The customer id occupies slot 2, so p_count lands at index 7 and the cursor at
                // index 8, the same layout as the receive-order product lookup.
                objOracleParameterArray[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameterArray[2].Value = stringCustomer;

                // A null bound is assigned as-is. A non-null bound is boxed from the nullable int.
                objOracleParameterArray[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterArray[3].Value = intRecordFrom;

                objOracleParameterArray[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterArray[4].Value = intRecordTo;

                objOracleParameterArray[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = stringExpression;

                objOracleParameterArray[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterArray[6].Value = stringOrderBy;

                objOracleParameterArray[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterArray[7].Direction = ParameterDirection.Output;
                objOracleParameterArray[7].Value = intTotal;

                objOracleParameterArray[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameterArray[8].Direction = ParameterDirection.Output;

                objOracleParameterArray[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterArray[9].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[9].Value = stringErrorCode;

                objOracleParameterArray[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[10].Value = stringErrorMsg;

                objOracleParameterArray[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[11].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[11].Value = stringErrorDetails;

                DataSet DatasetQueryResults = new DataSet();

                // GetDataAdapter fills the DataSet from the cursor at index 8 and sets the status
                // checked on the next line.
                DatasetQueryResults = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Index 7 is p_count. On a parse failure intTotal becomes 0.
                int.TryParse(objOracleParameterArray[7].Value.ToString(), out intTotal);

                return (DatasetQueryResults);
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
            }
        }
        #endregion

        #region PKWM0504A1_GetDeliveryOrderNoR1V1

        /// <summary>
        /// Returns one page of delivery order numbers for the entity in stringInfo[1]. It uses the
        /// same eleven-slot layout as the supplier return lookup, but its cursor parameter is named
        /// p_delivery_order, and it releases the connection in its finally block so that every exit
        /// path disposes it.
        /// </summary>
        public DataSet PKWM0504A1_GetDeliveryOrderNoR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet DatasetQueryResults = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PKWM0504A1.get_delivery_order_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOracleParameterArray = new OracleParameter[11];
                objOracleParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;


                objOracleParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                objOracleParameterArray[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterArray[2].Value = intRecordFrom;

                objOracleParameterArray[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterArray[3].Value = intRecordTo;

                objOracleParameterArray[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = stringExpression;

                objOracleParameterArray[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = stringOrderBy;

                objOracleParameterArray[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterArray[6].Direction = ParameterDirection.Output;
                objOracleParameterArray[6].Value = intRecordCount;

                // The cursor is bound by this name, p_delivery_order, rather than p_cursor, and
                // the name has to match the procedure's declaration.
                objOracleParameterArray[7] = new OracleParameter("p_delivery_order", OracleDbType.RefCursor, 950);
                objOracleParameterArray[7].Direction = ParameterDirection.Output;

                objOracleParameterArray[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterArray[8].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[8].Value = stringErrorCode;

                objOracleParameterArray[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[9].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[9].Value = stringErrorMsg;

                objOracleParameterArray[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[10].Value = stringErrorDetails;

                // GetDataAdapter fills the DataSet from the p_delivery_order cursor and sets the
                // out status and output details.
                DatasetQueryResults = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Index 6 is p_count in this layout. A value that does not parse leaves
                // intRecordCount at 0.
                int.TryParse(objOracleParameterArray[6].Value.ToString(), out intRecordCount);

                return (DatasetQueryResults);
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
                // The finally block runs after the return value has been chosen, on success, on a
                // failed status and after either catch. The connection is therefore disposed
                // whether the caller gets a DataSet or null.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion PKWM0504A1_GetDeliveryOrderNoR1V1

        #region Get_Picking_Item_Lists

        /// <summary>
        /// FOR GETTING Picking Item Lists
        /// </summary>
        /// <param name="stringExpression">p_condition</param>
        /// <param name="stringOrderBy">p_order_by</param>
        /// <param name="stringInfo">Info on login and system details</param>
        /// <param name="stringStatus">Status </param>
        /// <param name="stringOutputResult">StringArray Output out details if any else empty string</param>
        /// <returns>DataSet of Picking Lists</returns>

        public DataSet PKWM0504A1_GetPickingItemListR1V1(string stringPILID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The DataSet and count are initialized first so the out count is defined on every
            // path, including the exception paths.
            DataSet DatasetQueryResults = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PKWM0504A1.get_picking_item_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The picking list id sits at slot 2, which moves p_count to index 7 and the
                // cursor to index 8, for twelve slots in all.
                OracleParameter[] objOracleParameterArray = new OracleParameter[12];
                objOracleParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;


                objOracleParameterArray[1] = new OracleParameter("p_pil_be_id", OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                // The picking list id is passed unchanged. Entity scoping comes from stringInfo[1]
                // in slot 1.
                objOracleParameterArray[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                objOracleParameterArray[2].Value = stringPILID;

                objOracleParameterArray[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterArray[3].Value = intRecordFrom;

                objOracleParameterArray[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterArray[4].Value = intRecordTo;

                objOracleParameterArray[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = stringExpression;

                objOracleParameterArray[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterArray[6].Value = stringOrderBy;

                objOracleParameterArray[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterArray[7].Direction = ParameterDirection.Output;
                objOracleParameterArray[7].Value = intRecordCount;

                objOracleParameterArray[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameterArray[8].Direction = ParameterDirection.Output;

                objOracleParameterArray[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterArray[9].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[9].Value = stringErrorCode;

                objOracleParameterArray[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[10].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[10].Value = stringErrorMsg;

                objOracleParameterArray[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[11].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[11].Value = stringErrorDetails;

                // GetDataAdapter's status decides whether the DataSet is returned, and its output
                // array carries any details back to the caller.
                DatasetQueryResults = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Index 7 is p_count here. If the procedure returns 15, intRecordCount becomes 15.
                // Non-numeric text gives 0.
                int.TryParse(objOracleParameterArray[7].Value.ToString(), out intRecordCount);

                return (DatasetQueryResults);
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
                // As in the delivery order lookup, the connection is disposed on every exit, after
                // the return value has been decided.
                objODBManager.DisposeConnection(stringInfo);
            }

        }
        #endregion
        #endregion
    }
}
