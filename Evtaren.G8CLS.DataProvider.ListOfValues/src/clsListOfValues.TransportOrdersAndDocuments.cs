/*
 * Each method fetches one page of lookup rows from an Oracle stored procedure and returns them as
 * a DataSet, along with a total row count. Every method builds an OracleParameter array holding
 * the business-entity id, a record window, a condition and an order-by as inputs. Outputs are a
 * count, a ref cursor and three error fields. Each method first sets the command name and type on
 * the shared objODBManager instance, then hands the array to GetDataAdapter. It returns the
 * DataSet and the parsed counts only when the reported status is exactly "SUCCESS", and null
 * otherwise.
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
        /// Runs two lookups in one call: each of the two record windows, conditions and order-bys
        /// has its own count and ref cursor. Both cursors come back through the single
        /// GetDataAdapter call, and intTotal and intTotal1 carry the two counts.
        /// </summary>
        public DataSet PLO0901A4_GetProductLocationsListR1V1(string stringExpression, string stringExpression1,
             string stringOrderBy, string stringOrderBy1, string[] stringInfo,
             int intRecordFrom, int intRecordFrom1, int intRecordTo, int intRecordTo1, out int intTotal, out int intTotal1, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleparaam;
            DataSet dasetResult = new DataSet();
            // Out parameters are set to 0 first so that every return path, including the null
            // returns and the catch, leaves them assigned. The same zeros also seed the count
            // parameters below.
            intTotal = 0;
            intTotal1 = 0;

            // objODBManager is a class field, so the command name and type set here stay on it
            // until the next method overwrites them. Keep these assignments directly before this
            // method's own GetDataAdapter call.
            objODBManager._stringCommand = "PLO0901A4.GET_PRODUCT_LOCATIONS_LOV";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // The array has seventeen slots, and each of slots 0 to 16 is filled below. The
                // slot index, not the order of assignment, fixes the parameter order handed to
                // GetDataAdapter.
                oracleparaam = new OracleParameter[17];

                oracleparaam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must have at least two elements, because element 1 is the
                // business-entity id. A shorter array throws IndexOutOfRangeException, which the
                // NullReferenceException catch below does not handle.
                oracleparaam[1].Value = stringInfo[1];

                oracleparaam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The from/to numbers bound the page the procedure returns. For example, from 21
                // and to 40 asks for the second page of twenty rows, while p_count still reports
                // the full match count.
                oracleparaam[2].Value = intRecordFrom;

                oracleparaam[3] = new OracleParameter("p_from_rec_no_1", OracleDbType.Int32);
                oracleparaam[3].Value = intRecordFrom1;

                oracleparaam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleparaam[4].Value = intRecordTo;

                oracleparaam[5] = new OracleParameter("p_to_rec_no_1", OracleDbType.Int32);
                oracleparaam[5].Value = intRecordTo1;

                oracleparaam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by strings are passed to the procedure as plain Varchar2
                // values; this code does not inspect or change them.
                oracleparaam[6].Value = stringExpression;

                oracleparaam[7] = new OracleParameter("p_condition_1", OracleDbType.Varchar2);
                oracleparaam[7].Value = stringExpression1;

                oracleparaam[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleparaam[8].Value = stringOrderBy;

                oracleparaam[9] = new OracleParameter("p_order_by_1", OracleDbType.Varchar2);
                oracleparaam[9].Value = stringOrderBy1;

                oracleparaam[10] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleparaam[10].Direction = ParameterDirection.Output;
                // Because these count parameters are Output, the initial zero sent here is only a
                // placeholder. The real totals are read from Value after the call.
                oracleparaam[10].Value = intTotal;

                oracleparaam[11] = new OracleParameter("p_count_1", OracleDbType.Int32);
                oracleparaam[11].Direction = ParameterDirection.Output;
                oracleparaam[11].Value = intTotal1;

                // The ref cursor output carries the page of rows that GetDataAdapter turns into
                // the returned DataSet. The second cursor does the same for the "_1" lookup.
                oracleparaam[12] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleparaam[12].Direction = ParameterDirection.Output;

                oracleparaam[13] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                oracleparaam[13].Direction = ParameterDirection.Output;

                // The three error fields are InputOutput and start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. Their declared sizes
                // (100 and 4000) cap the text the procedure can return in them.
                oracleparaam[14] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleparaam[14].Direction = ParameterDirection.InputOutput;
                oracleparaam[14].Value = stringErrorCode;

                oracleparaam[15] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleparaam[15].Direction = ParameterDirection.InputOutput;
                oracleparaam[15].Value = stringErrorMsg;

                oracleparaam[16] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleparaam[16].Direction = ParameterDirection.InputOutput;
                oracleparaam[16].Value = stringErrorDetails;

                // The return-value parameter is created last but sits in slot 0, so it comes first
                // in the array passed to GetDataAdapter.
                oracleparaam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleparaam[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the stored procedure with these parameters, fills the
                // DataSet and reports the outcome through stringStatus and stringOutputResult. The
                // caller receives those outs unchanged.
                dasetResult = objODBManager.GetDataAdapter(oracleparaam, stringInfo, out stringStatus, out stringOutputResult);

                // Only the exact, case-sensitive string "SUCCESS" counts as success. Any other
                // status returns null, and intTotal and intTotal1 stay at 0.
                if (stringStatus == "SUCCESS")
                {
                    // The output value is converted to text and parsed. If p_count comes back as
                    // 57, intTotal becomes 57; if the text does not parse as an int, TryParse
                    // leaves intTotal at 0.
                    int.TryParse(oracleparaam[10].Value.ToString(), out intTotal);
                    int.TryParse(oracleparaam[11].Value.ToString(), out intTotal1);
                    return dasetResult;
                }

                // On a non-success status, the caller must look at stringStatus and
                // stringOutputResult to learn why no DataSet was returned.
                return null;

            }
            catch (NullReferenceException e)
            {
                // A NullReferenceException, for example from a null stringInfo or a null output
                // Value at ToString, is passed to objCommonFunction.Exception. That call supplies
                // stringStatus and stringOutputResult for this path.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {

                // The finally block runs on the success, non-success and exception paths alike.
                oracleparaam = null;

            }
        }

        /// <summary>
        /// Fetches one page of loaded-document lookup rows plus the total match count, using the
        /// single-window layout of eleven slots. Slot 0 holds the return value, slots 1 to 5 the
        /// inputs, slots 6 and 7 the count and cursor, and slots 8 to 10 the error fields.
        /// </summary>
        public DataSet PKWM0916A0_GetLoadedDocumentListsR1V1(string stringExpression,
            string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleparaam;
            DataSet dasetResult = new DataSet();
            intTotal = 0;

            // This sets the shared command for this procedure; it must come before the
            // GetDataAdapter call below.
            objODBManager._stringCommand = "PKWM0916A0.GET_LOADED_DOCUMENT_LOV";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                oracleparaam = new OracleParameter[11];

                oracleparaam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleparaam[1].Value = stringInfo[1];

                oracleparaam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleparaam[2].Value = intRecordFrom;

                oracleparaam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleparaam[3].Value = intRecordTo;

                oracleparaam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleparaam[4].Value = stringExpression;

                oracleparaam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleparaam[5].Value = stringOrderBy;

                oracleparaam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleparaam[6].Direction = ParameterDirection.Output;
                // p_count sits in slot 6, and slot 6 is the one parsed into intTotal after a
                // successful call.
                oracleparaam[6].Value = intTotal;

                oracleparaam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleparaam[7].Direction = ParameterDirection.Output;

                oracleparaam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleparaam[8].Direction = ParameterDirection.InputOutput;
                oracleparaam[8].Value = stringErrorCode;

                oracleparaam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleparaam[9].Direction = ParameterDirection.InputOutput;
                oracleparaam[9].Value = stringErrorMsg;

                oracleparaam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleparaam[10].Direction = ParameterDirection.InputOutput;
                oracleparaam[10].Value = stringErrorDetails;

                oracleparaam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleparaam[0].Direction = ParameterDirection.ReturnValue;

                // The DataSet is returned only on success. On any other status the filled object
                // is dropped and null is returned.
                dasetResult = objODBManager.GetDataAdapter(oracleparaam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus == "SUCCESS")
                {
                    // The same parse rule applies here: a value such as "120" gives intTotal =
                    // 120, and unparseable text leaves 0.
                    int.TryParse(oracleparaam[6].Value.ToString(), out intTotal);
                    return dasetResult;
                }

                return null;

            }
            catch (NullReferenceException e)
            {
                // Only NullReferenceException is caught here; other exceptions from building the
                // parameters or from GetDataAdapter reach the caller.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                oracleparaam = null;
            }
        }

        /// <summary>
        /// Fetches one page of transport-order lookup rows and the total match count. It uses the
        /// same eleven-slot layout and success rule as the loaded-document lookup, differing only
        /// in the procedure it calls.
        /// </summary>
        public DataSet PLO0901A4_GetTransportOrderListsR1V1(string stringExpression,
            string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleparaam;
            DataSet dasetResult = new DataSet();
            intTotal = 0;

            // The procedure name set here decides which rows come back, since the parameter layout
            // is the same as in the neighbouring single-window methods.
            objODBManager._stringCommand = "PLO0901A4.GET_TRANSPORT_ORDERS_LOV";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                oracleparaam = new OracleParameter[11];

                oracleparaam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleparaam[1].Value = stringInfo[1];

                oracleparaam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleparaam[2].Value = intRecordFrom;

                oracleparaam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleparaam[3].Value = intRecordTo;

                oracleparaam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleparaam[4].Value = stringExpression;

                oracleparaam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleparaam[5].Value = stringOrderBy;

                oracleparaam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleparaam[6].Direction = ParameterDirection.Output;
                oracleparaam[6].Value = intTotal;

                oracleparaam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleparaam[7].Direction = ParameterDirection.Output;

                oracleparaam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleparaam[8].Direction = ParameterDirection.InputOutput;
                oracleparaam[8].Value = stringErrorCode;

                oracleparaam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleparaam[9].Direction = ParameterDirection.InputOutput;
                oracleparaam[9].Value = stringErrorMsg;

                oracleparaam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleparaam[10].Direction = ParameterDirection.InputOutput;
                oracleparaam[10].Value = stringErrorDetails;

                oracleparaam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleparaam[0].Direction = ParameterDirection.ReturnValue;

                dasetResult = objODBManager.GetDataAdapter(oracleparaam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus == "SUCCESS")
                {
                    // intTotal is filled only on the success path; a non-success status returns
                    // null with intTotal still 0.
                    int.TryParse(oracleparaam[6].Value.ToString(), out intTotal);
                    return dasetResult;
                }

                return null;

            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                oracleparaam = null;
            }
        }

        /// <summary>
        /// Fetches one page of PO-number lookup rows plus the total count, using the same
        /// eleven-slot parameter layout as the other single-window lookups.
        /// </summary>
        public DataSet PLO0901A4_GetPONumberListsR1V1(string stringExpression,
            string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleparaam;
            DataSet dasetResult = new DataSet();
            intTotal = 0;

            // The procedure name is passed in lower case here, while the neighbouring methods use
            // upper case.
            objODBManager._stringCommand = "PLO0901A4.get_po_no_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                oracleparaam = new OracleParameter[11];

                oracleparaam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleparaam[1].Value = stringInfo[1];

                oracleparaam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleparaam[2].Value = intRecordFrom;

                oracleparaam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleparaam[3].Value = intRecordTo;

                oracleparaam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleparaam[4].Value = stringExpression;

                oracleparaam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleparaam[5].Value = stringOrderBy;

                oracleparaam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleparaam[6].Direction = ParameterDirection.Output;
                oracleparaam[6].Value = intTotal;

                oracleparaam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleparaam[7].Direction = ParameterDirection.Output;

                oracleparaam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleparaam[8].Direction = ParameterDirection.InputOutput;
                oracleparaam[8].Value = stringErrorCode;

                oracleparaam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleparaam[9].Direction = ParameterDirection.InputOutput;
                oracleparaam[9].Value = stringErrorMsg;

                oracleparaam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleparaam[10].Direction = ParameterDirection.InputOutput;
                oracleparaam[10].Value = stringErrorDetails;

                oracleparaam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleparaam[0].Direction = ParameterDirection.ReturnValue;

                dasetResult = objODBManager.GetDataAdapter(oracleparaam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus == "SUCCESS")
                {
                    // The count is read from slot 6 after GetDataAdapter returns, and only when
                    // the status is "SUCCESS".
                    int.TryParse(oracleparaam[6].Value.ToString(), out intTotal);
                    return dasetResult;
                }

                return null;

            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                oracleparaam = null;
            }
        }

        /// <summary>
        /// Fetches one page of item-detail lookup rows plus the total count, using the same
        /// eleven-slot layout and the same null-on-failure return rule.
        /// </summary>
        public DataSet PLO0901A4_GetItemDetailListsR1V1(string stringExpression,
            string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleparaam;
            DataSet dasetResult = new DataSet();
            intTotal = 0;

            // This sets the shared command for this procedure, as the other methods do before
            // their own call.
            objODBManager._stringCommand = "PLO0901A4.GET_ITEM_DETAIL_LOV";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                oracleparaam = new OracleParameter[11];

                oracleparaam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleparaam[1].Value = stringInfo[1];

                oracleparaam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleparaam[2].Value = intRecordFrom;

                oracleparaam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleparaam[3].Value = intRecordTo;

                oracleparaam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleparaam[4].Value = stringExpression;

                oracleparaam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleparaam[5].Value = stringOrderBy;

                oracleparaam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleparaam[6].Direction = ParameterDirection.Output;
                oracleparaam[6].Value = intTotal;

                oracleparaam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleparaam[7].Direction = ParameterDirection.Output;

                oracleparaam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleparaam[8].Direction = ParameterDirection.InputOutput;
                oracleparaam[8].Value = stringErrorCode;

                oracleparaam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleparaam[9].Direction = ParameterDirection.InputOutput;
                oracleparaam[9].Value = stringErrorMsg;

                oracleparaam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleparaam[10].Direction = ParameterDirection.InputOutput;
                oracleparaam[10].Value = stringErrorDetails;

                oracleparaam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleparaam[0].Direction = ParameterDirection.ReturnValue;

                dasetResult = objODBManager.GetDataAdapter(oracleparaam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus == "SUCCESS")
                {
                    // On success, intTotal holds the parsed p_count and the filled DataSet is
                    // returned to the caller.
                    int.TryParse(oracleparaam[6].Value.ToString(), out intTotal);
                    return dasetResult;
                }

                return null;

            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                oracleparaam = null;
            }
        }

        /// <summary>
        /// Fetches one page of inventory-ledger rows and returns two figures besides the DataSet:
        /// the row count in intTotal and a total quantity in decimalQty. Unlike the other methods,
        /// it has no return-value slot and catches every exception type.
        /// </summary>
        public DataSet PWM0202A2_GetLedgerInventoryListR1V21(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intTotal, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleparaam;

            DataSet dasetResult = new DataSet();
            intTotal = 0;
            // decimalQty starts at 0 so that it stays assigned on the null-return and exception
            // paths.
            decimalQty = 0;

            objODBManager._stringCommand = "PWM0202A2.get_inv_ledger_items_lists_1";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                oracleparaam = new OracleParameter[11];

                // With no return-value parameter, p_be_id takes slot 0 and every later slot shifts
                // down by one compared with the other methods. As a result, the count is in slot 5
                // and the quantity in slot 6.
                oracleparaam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleparaam[0].Value = stringInfo[1];

                oracleparaam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleparaam[1].Value = intRecordFrom;

                oracleparaam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleparaam[2].Value = intRecordTo;

                oracleparaam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleparaam[3].Value = stringExpression;

                oracleparaam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleparaam[4].Value = stringOrderBy;

                oracleparaam[5] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleparaam[5].Direction = ParameterDirection.Output;
                oracleparaam[5].Value = intTotal;

                // The total quantity comes back as an Oracle Double output. It is later converted
                // to decimal through its text form.
                oracleparaam[6] = new OracleParameter("p_total_qty", OracleDbType.Double, 500);
                oracleparaam[6].Direction = ParameterDirection.Output;


                oracleparaam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oracleparaam[7].Direction = ParameterDirection.Output;

                oracleparaam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleparaam[8].Direction = ParameterDirection.InputOutput;
                oracleparaam[8].Value = stringErrorCode;

                oracleparaam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleparaam[9].Direction = ParameterDirection.InputOutput;
                oracleparaam[9].Value = stringErrorMsg;

                oracleparaam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleparaam[10].Direction = ParameterDirection.InputOutput;
                oracleparaam[10].Value = stringErrorDetails;

                // If GetDataAdapter itself throws here, the general catch below handles it instead
                // of the exception reaching the caller.
                dasetResult = objODBManager.GetDataAdapter(oracleparaam, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than "SUCCESS" ends the call with null, and intTotal and
                // decimalQty stay at 0.
                if (stringStatus != "SUCCESS")
                    return null;
                if (stringStatus == "SUCCESS")
                {
                    int.TryParse(oracleparaam[5].Value.ToString(), out intTotal);
                    // The quantity is parsed from its text form. For example, a returned 12.5
                    // gives decimalQty = 12.5m, and text that does not parse leaves 0.
                    Decimal.TryParse(oracleparaam[6].Value.ToString(), out decimalQty);
                }

                // This line is reached only after a "SUCCESS" status, so the DataSet returned here
                // always comes with the parsed totals.
                return dasetResult;

            }
            catch (Exception e)
            {
                // Every exception type is caught here, not just NullReferenceException. Any
                // failure, including a short stringInfo, is handed to objCommonFunction.Exception,
                // and the method returns null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {

            }

        }

        /// <summary>
        /// Fetches one page of delivery-order-number lookup rows and the total match count, using
        /// the same eleven-slot layout as the other single-window lookups.
        /// </summary>
        public DataSet PKWM0504A1_GetDeleiveryOrderNoListsR1V1(string stringExpression,
          string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
          out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleparaam;
            DataSet dasetResult = new DataSet();
            intTotal = 0;

            // This sets the shared command; it must stay paired with the GetDataAdapter call that
            // follows.
            objODBManager._stringCommand = "PKWM0504A1.GET_DELIVERY_ORDER_NO";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                oracleparaam = new OracleParameter[11];

                oracleparaam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleparaam[1].Value = stringInfo[1];

                oracleparaam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleparaam[2].Value = intRecordFrom;

                oracleparaam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleparaam[3].Value = intRecordTo;

                oracleparaam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleparaam[4].Value = stringExpression;

                oracleparaam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleparaam[5].Value = stringOrderBy;

                oracleparaam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleparaam[6].Direction = ParameterDirection.Output;
                oracleparaam[6].Value = intTotal;

                oracleparaam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleparaam[7].Direction = ParameterDirection.Output;

                oracleparaam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleparaam[8].Direction = ParameterDirection.InputOutput;
                oracleparaam[8].Value = stringErrorCode;

                oracleparaam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleparaam[9].Direction = ParameterDirection.InputOutput;
                oracleparaam[9].Value = stringErrorMsg;

                oracleparaam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleparaam[10].Direction = ParameterDirection.InputOutput;
                oracleparaam[10].Value = stringErrorDetails;

                oracleparaam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleparaam[0].Direction = ParameterDirection.ReturnValue;

                dasetResult = objODBManager.GetDataAdapter(oracleparaam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus == "SUCCESS")
                {
                    // On success, intTotal is parsed from slot 6 and the DataSet is returned; any
                    // other status returns null with intTotal left at 0.
                    int.TryParse(oracleparaam[6].Value.ToString(), out intTotal);
                    return dasetResult;
                }

                return null;

            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                oracleparaam = null;
            }
        }
    }
}
