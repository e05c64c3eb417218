/*
 * Fetches lists of values and detail rows from Oracle stored procedures, one public method per
 * procedure, each returning a DataSet, a count, a status string and an output result array. Each
 * method writes the procedure name and CommandType.StoredProcedure into the shared objODBManager
 * fields and builds an OracleParameter array from the caller's filters, the paging bounds and
 * stringInfo[1]. It passes that array to GetDataAdapter and, only when the status is "SUCCESS",
 * parses the p_count output into the count. Because the command text and type live on the shared
 * manager, they must be written before GetDataAdapter runs, and they keep whatever the last call
 * wrote. On failure every method returns null, with the status set by GetDataAdapter or by
 * objCommonFunction.Exception.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Calls PKWM0918A0.get_alternate_item_for_pos with the product, colour, warehouse,
        /// customer and price book ids plus the shared paging, filter and sort arguments, and
        /// returns the DataSet that GetDataAdapter gives back. stringInfo must have at least two
        /// entries because stringInfo[1] becomes p_be_id; a shorter array throws inside try and
        /// ends in the general handler. On success intRecordCount holds p_count; on any failure the
        /// method returns null and intRecordCount stays 0.
        /// </summary>
        public DataSet PKWM0918A0_GetAlternateItemforPOSListR1V1(string stringProduct,
                                            string stringWarehouse,
                                            string stringCustomer,
                                            string stringColorID,
                                            string stringPricebookID,
                                            string stringExpression, string stringOrderBy,
                                            string[] stringInfo, int intRecordFrom, int intRecordTo,
                                            out int intRecordCount, out string stringStatus,
                                            out string[] stringOutputResult)
        {
            // Replaced by GetDataAdapter's return value before any success return; every failure
            // path returns null instead of this empty instance.
            DataSet dstResult = new DataSet();
            // Out parameters must be assigned on every path, and setting 0 here means each early
            // return of null still reports a count of 0.
            intRecordCount = 0;

            try
            {
                // Command text and type are fields on the shared objODBManager, so they must be
                // written before GetDataAdapter runs, and they carry over to whatever uses the
                // manager next.
                objODBManager._stringCommand = "PKWM0918A0.get_alternate_item_for_pos";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Sixteen slots: index 0 is kept for the return value, which is filled last, and
                // 1–15 hold the procedure arguments. The array index, not the order in which these
                // lines run, decides each parameter's position in what GetDataAdapter receives.
                OracleParameter[] objOraParameter = new OracleParameter[16];
                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];
                objOraParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraParameter[2].Value = stringProduct;
                // Slot order differs from this method's argument order: colour sits in slot 3,
                // ahead of warehouse and customer.
                objOraParameter[3] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOraParameter[3].Value = stringColorID;
                objOraParameter[4] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringWarehouse;
                objOraParameter[5] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraParameter[5].Value = stringCustomer;
                objOraParameter[6] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOraParameter[6].Value = stringPricebookID;
                // Paging bounds are forwarded unchanged; for example, intRecordFrom 21 and
                // intRecordTo 40 are sent as the integers 21 and 40, with no check here that from
                // is not above to.
                objOraParameter[7] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameter[7].Value = intRecordFrom;
                objOraParameter[8] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[8].Value = intRecordTo;
                // stringExpression and stringOrderBy go to p_condition and p_order_by as plain
                // text, without any checking in this method.
                objOraParameter[9] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameter[9].Value = stringExpression;
                objOraParameter[10] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameter[10].Value = stringOrderBy;
                // p_count is an output; the 0 placed in Value is replaced by what comes back from
                // the call and is read at slot 11 afterwards.
                objOraParameter[11] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameter[11].Direction = ParameterDirection.Output;
                objOraParameter[11].Value = intRecordCount;
                objOraParameter[12] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameter[12].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. The sizes 100 and 4000
                // set the longest text ODP.NET will hold for each on return, and nothing in this
                // method reads them after the call.
                objOraParameter[13] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[13].Direction = ParameterDirection.InputOutput;
                objOraParameter[13].Value = stringErrorCode;
                objOraParameter[14] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[14].Direction = ParameterDirection.InputOutput;
                objOraParameter[14].Value = stringErrorMsg;
                objOraParameter[15] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[15].Direction = ParameterDirection.InputOutput;
                objOraParameter[15].Value = stringErrorDetails;
                // Built last but stored at index 0, so it is first in the array; Direction
                // ReturnValue marks it as the function result, capped at 255 characters.
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter runs the command with these parameters and sets stringStatus and
                // stringOutputResult. Any value other than the exact string "SUCCESS" (ordinal,
                // case-sensitive comparison) is treated as failure.
                dstResult = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // The output value is turned into text and parsed; if that text is not a valid
                // integer, TryParse writes 0 into intRecordCount. A null Value would throw on
                // ToString and land in the NullReferenceException handler.
                int.TryParse(objOraParameter[11].Value.ToString(), out intRecordCount);
                return dstResult;
            }
            catch (NullReferenceException nullException)
            {
                // Both handlers pass the exception to objCommonFunction.Exception. Its out
                // arguments assign stringStatus and stringOutputResult, so every out parameter is
                // set before null is returned; the exception is not rethrown.
                objCommonFunction.Exception(stringInfo, nullException, out stringStatus, out stringOutputResult);
                // Clears only the local reference; nothing the caller sees changes.
                nullException = null;
                return null;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // Runs on success, on the early null return and after a caught exception alike, so
                // DisposeConnection receives stringInfo on every exit from the try.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PLO0901A4.get_purchase_order_no with stringInfo[1] and only the paging, filter and
        /// sort arguments, returning GetDataAdapter's DataSet and the p_count value through
        /// intRecordCount. Status handling and the null-on-failure rule match the method above.
        /// </summary>
        public DataSet PLO0901A4_GetStockTakePurchaseOrderNoR1V1(string stringExpression,
                                                                string stringOrderBy,
                                                                string[] stringInfo,
                                                                int intRecordFrom,
                                                                int intRecordTo,
                                                                out int intRecordCount,
                                                                out string stringStatus,
                                                                out string[] stringOutputResult)
        {
            // Replaced by GetDataAdapter's result on success; failure paths return null rather
            // than this empty DataSet.
            DataSet dstResult = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_purchase_order_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots: return value at 0, p_be_id at 1, paging at 2–3, filter and sort at
                // 4–5, count at 6, cursor at 7 and error fields at 8–10.
                OracleParameter[] objOraParameter = new OracleParameter[11];
                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];

                objOraParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameter[2].Value = intRecordFrom;

                objOraParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[3].Value = intRecordTo;

                objOraParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringExpression;

                objOraParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameter[5].Value = stringOrderBy;

                objOraParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameter[6].Direction = ParameterDirection.Output;
                objOraParameter[6].Value = intRecordCount;

                // In this call the ref cursor output is named p_grn_no, not p_cursor as in the
                // other methods.
                objOraParameter[7] = new OracleParameter("p_grn_no", OracleDbType.RefCursor, 950);
                objOraParameter[7].Direction = ParameterDirection.Output;

                objOraParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[8].Direction = ParameterDirection.InputOutput;
                objOraParameter[8].Value = stringErrorCode;

                objOraParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[9].Direction = ParameterDirection.InputOutput;
                objOraParameter[9].Value = stringErrorMsg;

                objOraParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[10].Direction = ParameterDirection.InputOutput;
                objOraParameter[10].Value = stringErrorDetails;

                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;

                dstResult = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads slot 6, the p_count output; if the array layout changes, this index must
                // move with it.
                int.TryParse(objOraParameter[6].Value.ToString(), out intRecordCount);

                return dstResult;
            }
            catch (NullReferenceException nullException)
            {
                // Same handling as the other methods: objCommonFunction.Exception sets both string
                // outs, and null is returned with intRecordCount still 0.
                objCommonFunction.Exception(stringInfo, nullException, out stringStatus, out stringOutputResult);
                nullException = null;
                return null;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls PLO0901A12.GET_PARKING_BAY_LOV. Its parameter array has no return value slot and
        /// no error code or details parameters, so p_be_id sits at index 0 and p_count at 5, unlike
        /// the other methods here. Only a general Exception handler is present, so a
        /// NullReferenceException is handled there as well.
        /// </summary>
        public DataSet PLO0901A12_GetParkingBayLOVR1V1(string stringExpression, string stringOrderBy,
                                                        string[] stringInfo, int intRecordFrom, int intRecordTo,
                                                        out int intRecordCount, out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            DataSet dstResult = new DataSet();
            intRecordCount = 0;
            // Declared outside try so that the finally block can reach it.
            OracleParameter[] objOraParameter;

            try
            {
                objODBManager._stringCommand = "PLO0901A12.GET_PARKING_BAY_LOV";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eight slots with no ReturnValue parameter; here index 0 is an ordinary input.
                objOraParameter = new OracleParameter[8];
                objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[0].Value = stringInfo[1];
                objOraParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameter[1].Value = intRecordFrom;
                objOraParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[2].Value = intRecordTo;
                objOraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameter[3].Value = stringExpression;
                objOraParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringOrderBy;
                // Unlike p_count in the other methods, this output gets no initial Value; what is
                // read at index 5 after the call is only what came back from it.
                objOraParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameter[5].Direction = ParameterDirection.Output;
                objOraParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameter[6].Direction = ParameterDirection.Output;
                // Only the message error field is declared; it is seeded from stringErrorMsg and
                // never read back in this method.
                objOraParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[7].Direction = ParameterDirection.InputOutput;
                objOraParameter[7].Value = stringErrorMsg;
                dstResult = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Index 5 is p_count here because no return value slot comes before it.
                int.TryParse(objOraParameter[5].Value.ToString(), out intRecordCount);
                return dstResult;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // Drops the local array reference on every exit from try; by then the array has
                // already been handed to GetDataAdapter, if that call was reached.
                objOraParameter = null;
            }
        }

        /// <summary>
        /// Calls PKWM0916A0.get_po_re_order_generation for one order id, with paging, filter and
        /// sort. The count comes back in intTotal, and stringInfo[1] is sent as p_venext_be_id
        /// rather than p_be_id.
        /// </summary>
        public DataSet PKWM0916A0_GetRO_BODetailListR1V21(string stringOrderID,
                                                        string stringExpression, string stringOrderBy,
                                                        string[] stringInfo, int intRecordFrom, int intRecordTo,
                                                        out int intTotal,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            OracleParameter[] objOraParameter;

            DataSet dstResult = new DataSet();

            intTotal = 0;

            // The command name and type are written before try here, so an exception on these two
            // lines is not turned into a status by the handlers below and propagates to the
            // caller.
            objODBManager._stringCommand = "PKWM0916A0.get_po_re_order_generation";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Twelve slots: return value at 0, p_venext_be_id at 1, order id at 2, paging at
                // 3–4, filter and sort at 5–6, count at 7, cursor at 8 and error fields at 9–11.
                objOraParameter = new OracleParameter[12];
                objOraParameter[1] = new OracleParameter("p_venext_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];

                objOraParameter[2] = new OracleParameter("p_order_id", OracleDbType.Varchar2);
                objOraParameter[2].Value = stringOrderID;

                objOraParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameter[3].Value = intRecordFrom;

                objOraParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[4].Value = intRecordTo;

                objOraParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameter[5].Value = stringExpression;

                objOraParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameter[6].Value = stringOrderBy;

                objOraParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameter[7].Direction = ParameterDirection.Output;
                objOraParameter[7].Value = intTotal;

                objOraParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParameter[8].Direction = ParameterDirection.Output;

                objOraParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[9].Direction = ParameterDirection.InputOutput;
                objOraParameter[9].Value = stringErrorCode;

                objOraParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[10].Direction = ParameterDirection.InputOutput;
                objOraParameter[10].Value = stringErrorMsg;

                objOraParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[11].Direction = ParameterDirection.InputOutput;
                objOraParameter[11].Value = stringErrorDetails;

                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;

                dstResult = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A non-success status returns null before the count is parsed, so intTotal stays
                // 0; the else branch runs only on "SUCCESS", where index 7 is parsed into
                // intTotal.
                if (stringStatus != "SUCCESS")
                    return null;
                else
                {
                    if (stringStatus == "SUCCESS")
                    {
                        int.TryParse(objOraParameter[7].Value.ToString(), out intTotal); //out RecordCount
                    }
                }
                return dstResult;
            }
            catch (NullReferenceException nullException)
            {
                objCommonFunction.Exception(stringInfo, nullException, out stringStatus, out stringOutputResult);
                nullException = null;
                return null;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls PKLO0508A0.GET_YARD_MGMT_DETAILS for a schedule date with paging, filter and sort,
        /// returning the filled DataSet and the p_count value as intTotal. Unlike the other methods
        /// it declares two ref cursor outputs, p_cursor and p_cursor_1, and, of the error fields,
        /// only p_error_msg.
        /// </summary>
        public DataSet PKLO0508A0_GetYardMgmtDetailListR1V1(DateTime? objDateTimeScheduleDate,
                                                        string stringExpression, string stringOrderBy,
                                                        string[] stringInfo, int intRecordFrom, int intRecordTo,
                                                        out int intTotal,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            OracleParameter[] objOraParameter;

            DataSet dstResult = new DataSet();

            intTotal = 0;

            // As in the method above, these lines are set before try, so failures here are not
            // caught by this method's handlers.
            objODBManager._stringCommand = "PKLO0508A0.GET_YARD_MGMT_DETAILS";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Eleven slots: return value at 0, p_venext_be_id at 1, date at 2, paging at 3–4,
                // filter and sort at 5–6, count at 7, two cursors at 8–9 and the message at 10.
                objOraParameter = new OracleParameter[11];
                objOraParameter[1] = new OracleParameter("p_venext_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];

                objOraParameter[2] = new OracleParameter("p_sch_date", OracleDbType.Date);
                // The nullable date is assigned as is; when objDateTimeScheduleDate has no value,
                // boxing yields null, so the parameter's Value is null rather than a DateTime.
                objOraParameter[2].Value = objDateTimeScheduleDate;
                     
                objOraParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameter[3].Value = intRecordFrom;

                objOraParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[4].Value = intRecordTo;

                objOraParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameter[5].Value = stringExpression;

                objOraParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameter[6].Value = stringOrderBy;

                objOraParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameter[7].Direction = ParameterDirection.Output;
                objOraParameter[7].Value = intTotal;

                objOraParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParameter[8].Direction = ParameterDirection.Output;

                // Second ref cursor output; both cursors travel in the one parameter array passed
                // to GetDataAdapter.
                objOraParameter[9] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                objOraParameter[9].Direction = ParameterDirection.Output;

                objOraParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[10].Direction = ParameterDirection.InputOutput;
                objOraParameter[10].Value = stringErrorMsg;

                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;

                dstResult = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                {
                    if (stringStatus == "SUCCESS")
                    {
                        // Index 7 holds p_count in this layout, as in the method above; a value
                        // that does not parse leaves intTotal at 0.
                        int.TryParse(objOraParameter[7].Value.ToString(), out intTotal); //out RecordCount
                    }
                }
                return dstResult;
            }
            catch (NullReferenceException nullException)
            {
                objCommonFunction.Exception(stringInfo, nullException, out stringStatus, out stringOutputResult);
                nullException = null;
                return null;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls PKWM0509A0.get_alternate_item_lov_1. It takes the same product, warehouse,
        /// customer, colour and price book ids as PKWM0918A0_GetAlternateItemforPOSListR1V1, plus
        /// stringType as p_type, which shifts every later slot up by one, so the count is read from
        /// index 12 rather than 11. Like that method, it releases the connection in finally.
        /// </summary>
        public DataSet PKWM0509A0_GetAlternateItemList1R1V21(string stringProduct,
                                            string stringWarehouse,
                                            string stringCustomer,
                                            string stringColorID,
                                            string stringPriceBookID,
                                            string stringType,
                                            string stringExpression,
                                            string stringOrderBy,
                                            string[] stringInfo,
                                            int intRecordFrom, int intRecordTo,
                                            out int intRecordCount,
                                            out string stringStatus,
                                            out string[] stringOutputResult)
        {
            DataSet dstResult = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PKWM0509A0.get_alternate_item_lov_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Seventeen slots: return value at 0, ids at 1–6, p_type at 7, paging at 8–9,
                // filter and sort at 10–11, count at 12, cursor at 13 and error fields at 14–16.
                OracleParameter[] objOraParameter = new OracleParameter[17];
                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];
                objOraParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraParameter[2].Value = stringProduct;
                objOraParameter[3] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOraParameter[3].Value = stringColorID;
                objOraParameter[4] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringWarehouse;
                objOraParameter[5] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraParameter[5].Value = stringCustomer;
                objOraParameter[6] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOraParameter[6].Value = stringPriceBookID;
                // p_type is the only argument this call adds over the POS variant above; it is
                // forwarded unchanged.
                objOraParameter[7] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraParameter[7].Value = stringType;
                objOraParameter[8] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameter[8].Value = intRecordFrom;
                objOraParameter[9] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[9].Value = intRecordTo;
                objOraParameter[10] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameter[10].Value = stringExpression;
                objOraParameter[11] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameter[11].Value = stringOrderBy;
                objOraParameter[12] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameter[12].Direction = ParameterDirection.Output;
                objOraParameter[12].Value = intRecordCount;
                objOraParameter[13] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameter[13].Direction = ParameterDirection.Output;
                objOraParameter[14] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[14].Direction = ParameterDirection.InputOutput;
                objOraParameter[14].Value = stringErrorCode;
                objOraParameter[15] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[15].Direction = ParameterDirection.InputOutput;
                objOraParameter[15].Value = stringErrorMsg;
                objOraParameter[16] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[16].Direction = ParameterDirection.InputOutput;
                objOraParameter[16].Value = stringErrorDetails;
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;
                dstResult = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Reads p_count from slot 12; if the value does not parse, intRecordCount becomes
                // 0.
                int.TryParse(objOraParameter[12].Value.ToString(), out intRecordCount);
                return dstResult;
            }
            catch (NullReferenceException nullException)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult, so the
                // caller sees null plus that status rather than an exception.
                objCommonFunction.Exception(stringInfo, nullException, out stringStatus, out stringOutputResult);
                nullException = null;
                return null;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // Runs on every exit from try, including the early null return, handing stringInfo
                // to DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
