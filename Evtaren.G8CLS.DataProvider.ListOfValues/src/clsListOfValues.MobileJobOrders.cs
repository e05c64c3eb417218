/*
 * Wraps Oracle stored procedures that supply lookup data for mobile job order screens: one
 * warehouse location lookup and five paged list queries. Each method sets the procedure name and
 * command type on the shared objODBManager, then builds an OracleParameter array with the return
 * value in slot 0, the inputs next, and the output and in-out parameters last. The array and
 * stringInfo go to SaveData or GetDataAdapter, which report stringStatus and stringOutputResult.
 * The command text is a field on the shared manager, so each call overwrites it and it must be set
 * before the array is executed. Any status other than SUCCESS, and any exception, gives a null
 * result, with exceptions reported through objCommonFunction.Exception.
 */
using System;
using System.Data;
using Evtaren.G8;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues

{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Gets the location ID and description for one warehouse through the out strings, and
        /// returns the text that SaveData returns. stringInfo[1] is sent as p_be_id, so stringInfo
        /// needs at least two elements; a shorter array throws inside the try and ends in the catch
        /// block with a null result.
        /// </summary>
        public string PLO0901A7_GetWarehouseLocR1V1(string stringWarehouse, string[] stringInfo, out string stringLocation,
            out string stringLocationDescription, out string stringStatus, out string[] stringOutputResult)
        {
            // Out parameters must be assigned before any return. This array is replaced by
            // SaveData or by objCommonFunction.Exception, and the two strings keep their empty
            // defaults unless the procedure returns real values.
            stringOutputResult = new string[3];
            stringLocation = "";
            stringLocationDescription = "";

            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_whse_location_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Six slots. Slot 0 is filled last but still holds the return value, so array
                // position, not creation order, decides where each parameter sits.
                OracleParameter[] objPara = new OracleParameter[6];
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                objPara[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objPara[2].Value = stringWarehouse;
                // The size of 950 is the buffer the output location ID can fill; the description
                // below uses the same size.
                objPara[3] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2, 950);
                objPara[3].Direction = ParameterDirection.Output;
                // The initial value is the empty string assigned above; after execution the output
                // value is read back from this same parameter object.
                objPara[3].Value = stringLocation;
                objPara[4] = new OracleParameter("p_beloc_desc", OracleDbType.Varchar2, 950);
                objPara[4].Direction = ParameterDirection.Output;
                objPara[4].Value = stringLocationDescription;
                objPara[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[5].Direction = ParameterDirection.InputOutput;
                // stringErrorMsg is a class field, not a local, so its current value is what the
                // procedure receives as input for this in-out parameter.
                objPara[5].Value = stringErrorMsg;
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;

                // SaveData runs the procedure and sets both status outputs; its return text is
                // kept in _st and becomes the method's result on success.
                string _st = objODBManager.SaveData(objPara, stringInfo, out stringStatus, out stringOutputResult);

                // On failure the caller gets null, and the location strings stay empty.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // A database NULL output comes back as an object whose text is "null", so both
                    // checks are needed to keep the empty default instead of storing that word.
                    // Example: a NULL description leaves stringLocationDescription as "".
                    if (objPara[3].Value != null && objPara[3].Value.ToString() != "null")
                        stringLocation = objPara[3].Value.ToString();
                    if (objPara[4].Value != null && objPara[4].Value.ToString() != "null")
                        stringLocationDescription = objPara[4].Value.ToString();
                }

                // Clears the local reference once the outputs have been copied into the out
                // strings.
                objPara = null;

                return _st;

            }
            catch (Exception ex)
            {

                // Turns the exception into stringStatus and stringOutputResult, so the caller
                // still gets a status and messages with the null result.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early null return and the catch block, so the
                // connection for stringInfo is released after each lookup.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        
        /// <summary>
        /// Returns one page of barcodes for the job order stringJobNo. stringExpression and
        /// stringOrderBy are passed unchanged as p_condition and p_order_by, and intRecordFrom and
        /// intRecordTo pick the page. intRecordCount reports the procedure's p_count value.
        /// </summary>
        public DataSet PLO0901A7_GetJobOrderBarcodesMobileLOVR1V1(string stringJobNo, string stringExpression, string stringOrderBy,
            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            // This empty DataSet is replaced by the GetDataAdapter result; on failure the method
            // returns null, not this empty set.
            DataSet objDS = new DataSet();
            intRecordCount = 0;

            OracleParameter[] objPara;

            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_job_order_barcode_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots: return value, six inputs, the count and cursor outputs, and three
                // in-out error fields.
                objPara = new OracleParameter[12];
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                objPara[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objPara[2].Value = stringJobNo;
                // Both record bounds and p_count are declared Int16, although the C# values are
                // int.
                objPara[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                objPara[3].Value = intRecordFrom;
                objPara[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                objPara[4].Value = intRecordTo;
                objPara[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[5].Value = stringExpression;
                objPara[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[6].Value = stringOrderBy;
                // p_count is an output and starts from the 0 assigned to intRecordCount above.
                objPara[7] = new OracleParameter("p_count", OracleDbType.Int16);
                objPara[7].Direction = ParameterDirection.Output;
                objPara[7].Value = intRecordCount;
                // The single RefCursor parameter; it is declared Output and gets no input value.
                objPara[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPara[8].Direction = ParameterDirection.Output;
                objPara[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error parameters are in-out and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails.
                objPara[9].Direction = ParameterDirection.InputOutput;
                objPara[9].Value = stringErrorCode;
                objPara[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[10].Direction = ParameterDirection.InputOutput;
                objPara[10].Value = stringErrorMsg;
                objPara[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[11].Direction = ParameterDirection.InputOutput;
                objPara[11].Value = stringErrorDetails;
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the procedure and returns the DataSet while setting both
                // status outputs.
                objDS = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // TryParse leaves intRecordCount at 0 when the text is not an integer, such as
                    // the "null" text of a database NULL. Example: a p_count of 57 gives
                    // intRecordCount = 57.
                    int.TryParse(objPara[7].Value.ToString(), out intRecordCount);
                }

                return objDS;

            }
            catch (Exception ex)
            {
                // Reports the exception through the shared handler so stringStatus and
                // stringOutputResult are still set for the caller.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Only the local array is cleared here; this method does not call
                // DisposeConnection.
                objPara = null;
            }
        }

        /// <summary>
        /// Returns one page of stock balance details filtered by customer, location, product and
        /// pallet ID. It uses the same paging, condition, order and count pattern as the barcode
        /// lookup, with p_count in slot 10.
        /// </summary>
        public DataSet PKM0509A1_GetStockBalanceDetailMobileLOVR1V1(string stringCustomer, string stringLocation , string stringProduct, string stringPalletID,
                string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet objDS = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objPara;

            try
            {
                objODBManager._stringCommand = "PKM0509A1.get_Stock_balance_details_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fifteen slots: return value, nine inputs, count, cursor and three error fields.
                objPara = new OracleParameter[15];
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The company ID again comes from stringInfo[1], as in every method here.
                objPara[1].Value = stringInfo[1];
                objPara[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objPara[2].Value = stringCustomer;
                objPara[3] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                objPara[3].Value = stringLocation;
                objPara[4] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objPara[4].Value = stringProduct;
                objPara[5] = new OracleParameter("p_pallet_id", OracleDbType.Varchar2);
                objPara[5].Value = stringPalletID;
                objPara[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                objPara[6].Value = intRecordFrom;
                objPara[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                objPara[7].Value = intRecordTo;
                objPara[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[8].Value = stringExpression;
                objPara[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[9].Value = stringOrderBy;
                // Slot 10 holds the count output and is the slot read back after a successful
                // call.
                objPara[10] = new OracleParameter("p_count", OracleDbType.Int16);
                objPara[10].Direction = ParameterDirection.Output;
                objPara[10].Value = intRecordCount;
                objPara[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPara[11].Direction = ParameterDirection.Output;
                objPara[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPara[12].Direction = ParameterDirection.InputOutput;
                objPara[12].Value = stringErrorCode;
                objPara[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[13].Direction = ParameterDirection.InputOutput;
                objPara[13].Value = stringErrorMsg;
                objPara[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[14].Direction = ParameterDirection.InputOutput;
                objPara[14].Value = stringErrorDetails;
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;

                // A status other than SUCCESS makes the method return null before the count is
                // read, so intRecordCount stays 0.
                objDS = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // The same parse as in the barcode lookup: text that is not an integer leaves
                    // the count at 0.
                    int.TryParse(objPara[10].Value.ToString(), out intRecordCount);
                }

                return objDS;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clears only the local array; the connection is not released in this method.
                objPara = null;
            }
        }


        /// <summary>
        /// Returns one page of pending job orders. Its only filters are the company from
        /// stringInfo[1], the condition and the order text, and p_count comes back in slot 6.
        /// </summary>
        public DataSet PKM0509A1_GetPendingJobOrderMobileLOVR1V1(string stringExpression, string stringOrderBy,
            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objPara;

            try
            {
                objODBManager._stringCommand = "PKM0509A1.get_pending_job_order_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots, because this query has no key parameters besides the company ID.
                objPara = new OracleParameter[11];
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                objPara[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                objPara[2].Value = intRecordFrom;
                objPara[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                objPara[3].Value = intRecordTo;
                objPara[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[4].Value = stringExpression;
                objPara[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[5].Value = stringOrderBy;
                objPara[6] = new OracleParameter("p_count", OracleDbType.Int16);
                objPara[6].Direction = ParameterDirection.Output;
                // The count output is seeded with the 0 assigned to intRecordCount.
                objPara[6].Value = intRecordCount;
                objPara[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPara[7].Direction = ParameterDirection.Output;
                objPara[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPara[8].Direction = ParameterDirection.InputOutput;
                objPara[8].Value = stringErrorCode;
                objPara[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[9].Direction = ParameterDirection.InputOutput;
                objPara[9].Value = stringErrorMsg;
                objPara[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[10].Direction = ParameterDirection.InputOutput;
                objPara[10].Value = stringErrorDetails;
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;

                // On SUCCESS the DataSet from GetDataAdapter is returned; otherwise the result is
                // null.
                objDS = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // Slot 6 is the count output in this array layout; parsing failure leaves the
                    // count at 0.
                    int.TryParse(objPara[6].Value.ToString(), out intRecordCount);
                }

                return objDS;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objPara = null;
            }
        }

        /// <summary>
        /// Returns one page of item details for an outbound job order. It narrows the rows by job
        /// ID, work order order ID, work order order item ID and customer, and uses the shared
        /// paging and count pattern.
        /// </summary>
        public DataSet PKM0509A1_GetOutJobOrderItemDetailMobileLOVR1V1(string stringJobID, string stringWorkOrderOrderID, string stringWorkOrderOrderItemID, string stringCustomer,
            string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet objDS = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PKM0509A1.get_out_job_order_item_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The array is declared inside the try, so only the try block uses it.
                OracleParameter[] objPara = new OracleParameter[15];
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                objPara[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objPara[2].Value = stringJobID;
                objPara[3] = new OracleParameter("p_woo_id", OracleDbType.Varchar2);
                objPara[3].Value = stringWorkOrderOrderID;
                objPara[4] = new OracleParameter("p_wooi_id", OracleDbType.Varchar2);
                objPara[4].Value = stringWorkOrderOrderItemID;
                objPara[5] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objPara[5].Value = stringCustomer;
                objPara[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                objPara[6].Value = intRecordFrom;
                objPara[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                objPara[7].Value = intRecordTo;
                objPara[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[8].Value = stringExpression;
                objPara[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[9].Value = stringOrderBy;
                // Slot 10 is the count output, read back after a successful call.
                objPara[10] = new OracleParameter("p_count", OracleDbType.Int16);
                objPara[10].Direction = ParameterDirection.Output;
                objPara[10].Value = intRecordCount;
                objPara[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPara[11].Direction = ParameterDirection.Output;
                objPara[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPara[12].Direction = ParameterDirection.InputOutput;
                objPara[12].Value = stringErrorCode;
                objPara[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[13].Direction = ParameterDirection.InputOutput;
                objPara[13].Value = stringErrorMsg;
                objPara[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[14].Direction = ParameterDirection.InputOutput;
                objPara[14].Value = stringErrorDetails;
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;

                // Both status outputs come from GetDataAdapter on this path and from
                // objCommonFunction.Exception on the catch paths.
                objDS = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // A p_count text that is not an integer leaves intRecordCount at 0.
                    int.TryParse(objPara[10].Value.ToString(), out intRecordCount);
                }


                return objDS;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException, for example from a short stringInfo array or a null
                // count value, is reported the same way as any other exception.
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
                // Releases the connection on every exit path, as in the location lookup.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Returns one page of pending outbound job orders. The total is reported through intTotal
        /// instead of intRecordCount.
        /// </summary>
        public DataSet PKM0509A1_GetPendingOutJobOrderMobileLOVR1V1(string stringExpression, string stringOrderBy,
            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The command name and type are set before the try block, so an exception here would
            // not reach objCommonFunction.Exception.
            objODBManager._stringCommand = "PKM0509A1.get_pending_out_job_order_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] objPara;
            DataSet objDS = new DataSet();
            intTotal = 0;

            try
            {
                objPara = new OracleParameter[11];
                // This procedure takes the company ID under the name p_aloc_be_id, still read from
                // stringInfo[1].
                objPara[1] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                objPara[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                objPara[2].Value = intRecordFrom;
                objPara[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                objPara[3].Value = intRecordTo;
                objPara[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[4].Value = stringExpression;
                objPara[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[5].Value = stringOrderBy;
                // p_count is seeded with the 0 assigned to intTotal and is read back from slot 6.
                objPara[6] = new OracleParameter("p_count", OracleDbType.Int16);
                objPara[6].Direction = ParameterDirection.Output;
                objPara[6].Value = intTotal;
                objPara[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPara[7].Direction = ParameterDirection.Output;
                objPara[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPara[8].Direction = ParameterDirection.InputOutput;
                objPara[8].Value = stringErrorCode;
                objPara[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[9].Direction = ParameterDirection.InputOutput;
                objPara[9].Value = stringErrorMsg;
                objPara[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[10].Direction = ParameterDirection.InputOutput;
                objPara[10].Value = stringErrorDetails;
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;

                // A status other than SUCCESS returns null and leaves intTotal at 0.
                objDS = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // A count text that is not an integer leaves intTotal at 0.
                    int.TryParse(objPara[6].Value.ToString(), out intTotal);
                }

                return objDS;
            }
            catch (NullReferenceException ex)
            {
                // Both catch blocks report through the shared handler and return null.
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
