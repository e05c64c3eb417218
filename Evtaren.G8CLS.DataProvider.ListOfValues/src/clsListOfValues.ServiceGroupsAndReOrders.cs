/*
 * Fetches paged lookup lists from Oracle stored procedures and returns each as a DataSet: vendor
 * exchanges, alternate items, two service groups, re-order generation rows and back-order
 * sales-order details. Every method first writes a procedure name and the StoredProcedure command
 * type into fields of the shared objODBManager. It then fills an OracleParameter array with the
 * return value at index 0, inputs next, then a count output, a ref cursor and three error fields,
 * and passes it to GetDataAdapter with stringInfo. A status other than "SUCCESS" yields null;
 * success reads the count (and, for alternate items, a quantity) back from the output slots.
 * Exceptions go to objCommonFunction.Exception, which sets the status and output result, and null
 * is returned.
 */
using System;
using System.Data;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region PKWM0908A0 - Vendor Exchange
        /// <summary>
        /// PKWM0908A0 - PKWM0908A0_GetVendorExchangeListR2V1
        /// </summary>
        public DataSet PKWM0908A0_GetVendorExchangeListR2V1(string stringExpression, string stringOrderBy,
          string[] stringInfo,   int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Returns one window of vendor-exchange rows with the total row count in intTotal. The
            // same stringInfo array is sent as an input, passed to GetDataAdapter and handed to
            // the exception handler.
            OracleParameter[] objOracleParameter;
            DataSet itemCategoriesDataSet = new DataSet();
            // intTotal is assigned before any work, so every null return leaves it at 0; only a
            // successful call with a parsable count changes it.
            intTotal = 0;
            // The command name and type are fields on objODBManager shared by every method of this
            // class. They must be set on each call before GetDataAdapter runs, and the next call
            // on the same instance overwrites them.
            objODBManager._stringCommand = "PKWM0908A0.get_vendor_exchanges";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            try
            {
                // There are eleven slots: 0 is the return value, 1 to 5 are inputs, 6 and 7 are
                // the count and cursor outputs, and 8 to 10 hold the error code, message and
                // details. Slot 0 is filled last, so every index must be assigned before the array
                // reaches GetDataAdapter.
                objOracleParameter = new OracleParameter[11];

                objOracleParameter[1] = new OracleParameter("p_venext_be_id", OracleDbType.Varchar2);
                // Element 1 of stringInfo is sent as p_venext_be_id. If stringInfo has fewer than
                // two entries, the indexer throws, the general catch handles it and null is
                // returned.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record window goes to the procedure as given; nothing here checks that
                // intRecordFrom is at most intRecordTo.
                objOracleParameter[2].Value = intRecordFrom;

                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;

                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The filter and sort strings are passed through unchanged.
                objOracleParameter[4].Value = stringExpression;

                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;

                objOracleParameter[6] = new OracleParameter();
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is an output, read back from index 6 after the call; the 0 in Value is
                // only its starting contents.
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[6].Value = intTotal;

                objOracleParameter[7] = new OracleParameter();
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // This method never reads the cursor slot itself; it is left for GetDataAdapter.
                objOracleParameter[7].Direction = ParameterDirection.Output;

                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error fields are InputOutput with sizes 100, 4000 and 4000. They are
                // seeded from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails, and their returned values are not read in this method.
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;

                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;

                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 takes the function's return value as text of up to 255 characters;
                // nothing reads it after the call.
                objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // GetDataAdapter runs the command named above with this array and reports its
                // outcome through stringStatus and stringOutputResult. Both values reach the
                // caller unchanged.
                itemCategoriesDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than exactly "SUCCESS", including the same word in another
                // letter case, returns null with intTotal still 0.
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                {
                    // The count is turned into text and parsed. An output of 57 gives intTotal 57;
                    // text that is not a whole number leaves intTotal at 0, because TryParse
                    // writes 0 when it fails.
                    int.TryParse(objOracleParameter[6].Value.ToString(), out intTotal);
                }

                return itemCategoriesDataSet;
            }
            catch (System.NullReferenceException nullExcep)
            {
                // The NullReferenceException handler does the same work as the general one:
                // objCommonFunction.Exception sets stringStatus and stringOutputResult from
                // stringInfo and the exception, then null is returned.
                objCommonFunction.Exception(stringInfo, nullExcep, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (System.Exception excep)
            {
                // Any other exception, such as an out-of-range index on stringInfo, ends here with
                // the same status handling and a null result.
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PKWM0509A0 - Item
        /// <summary>
        /// PKWM0509A0.get_alternate_item_lov
        /// </summary>
        public DataSet PKWM0509A0_GetAlternateItemListR1V21(string stringProduct, string stringWarehouse, string stringStockCode,
            string stringColorID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out double doubleQty, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns alternate items for a product, warehouse, stock code and colour within a
            // record window. The total count goes in intRecordCount and an available quantity in
            // doubleQty; both start at 0 and keep that value on every failure path.
            DataSet itemCategoriesDataSet = new DataSet();
            intRecordCount = 0;
            doubleQty = 0;
            try
            {
                // Here the command fields are set inside the try block, so an exception while
                // setting them also goes through objCommonFunction.Exception and the finally
                // block.
                objODBManager._stringCommand = "PKWM0509A0.get_alternate_item_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // There are sixteen slots: 0 is the return value, 1 to 9 are inputs, 10 and 11 are
                // the count and quantity outputs, 12 is the cursor and 13 to 15 are the error
                // fields.
                OracleParameter[] objOracleParameter = new OracleParameter[16];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] fills slot 1, so stringInfo needs at least two entries here as
                // well.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                // The product, warehouse, stock code and colour arguments fill slots 2 to 5 in
                // that order.
                objOracleParameter[2].Value = stringProduct;

                objOracleParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringWarehouse;

                objOracleParameter[4] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringStockCode;

                objOracleParameter[5] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringColorID;

                objOracleParameter[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The window bounds sit in slots 6 and 7 here, after the four item arguments,
                // rather than in slots 2 and 3 as in the other methods.
                objOracleParameter[6].Value = intRecordFrom;

                objOracleParameter[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[7].Value = intRecordTo;

                objOracleParameter[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringExpression;

                objOracleParameter[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[9].Value = stringOrderBy;

                objOracleParameter[10] = new OracleParameter();
                objOracleParameter[10] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[10].Direction = ParameterDirection.Output;
                // The count output is read back at index 10 after a successful call.
                objOracleParameter[10].Value = intRecordCount;

                objOracleParameter[11] = new OracleParameter();
                objOracleParameter[11] = new OracleParameter("p_available_qty", OracleDbType.Int32);
                objOracleParameter[11].Direction = ParameterDirection.Output;
                // The quantity output is read back at index 11 and parsed as a double.
                objOracleParameter[11].Value = doubleQty;

                objOracleParameter[12] = new OracleParameter();
                objOracleParameter[12] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[12].Direction = ParameterDirection.Output;

                objOracleParameter[13] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[13].Direction = ParameterDirection.InputOutput;
                // The error fields take the same seeds and sizes as in the other methods, at
                // indexes 13 to 15.
                objOracleParameter[13].Value = stringErrorCode;

                objOracleParameter[14] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[14].Direction = ParameterDirection.InputOutput;
                objOracleParameter[14].Value = stringErrorMsg;

                objOracleParameter[15] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[15].Direction = ParameterDirection.InputOutput;
                objOracleParameter[15].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // The outcome of this call decides whether the two outputs are read at all.
                itemCategoriesDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // On a failed status, null is returned before either output is parsed, so
                // intRecordCount and doubleQty stay 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // For example, outputs of 12 and 30 give intRecordCount 12 and doubleQty 30.0.
                // Text that does not parse leaves that value at 0. double.TryParse follows the
                // current culture, so the decimal separator it accepts depends on it.
                int.TryParse(objOracleParameter[10].Value.ToString(), out intRecordCount);
                double.TryParse(objOracleParameter[11].Value.ToString(), out doubleQty);

                return itemCategoriesDataSet;
            }
            catch (System.NullReferenceException nullExcep)
            {
                // As in the other methods, a null reference is reported through
                // objCommonFunction.Exception and null is returned, and the finally block still
                // runs afterwards.
                objCommonFunction.Exception(stringInfo, nullExcep, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (System.Exception excep)
            {
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The finally block runs after every return and catch in this method, so
                // DisposeConnection receives stringInfo whether the call succeeded, returned a
                // failed status or threw.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region PLO0901A4 - Service Role Groups 1
        /// <summary>
        /// Returns one window of service group 1 entries and their total count. The parameter
        /// layout matches the vendor-exchange method slot for slot; only the procedure name
        /// differs.
        /// </summary>
        public DataSet PLO0901A4_GetServiceGroups1ListR1V1(string stringExpression, string stringOrderBy,
        string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus,
          out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet itemCategoriesDataSet = new DataSet();
            intTotal = 0;
            // The command fields are set before the try block, so objODBManager already names this
            // procedure even if building the parameters throws.
            objODBManager._stringCommand = "PLO0901A4.get_service_group_1_lov";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            try
            {
                // The eleven-slot layout puts the count at index 6, which the parse after the call
                // relies on.
                objOracleParameter = new OracleParameter[11];

                objOracleParameter[1] = new OracleParameter("p_venext_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is sent as p_venext_be_id; a shorter stringInfo array ends in the
                // general catch and a null result.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;

                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;

                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;

                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;

                objOracleParameter[6] = new OracleParameter();
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                // The starting 0 is only the initial contents; the real count is read from index 6
                // after a successful call.
                objOracleParameter[6].Value = intTotal;

                objOracleParameter[7] = new OracleParameter();
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[7].Direction = ParameterDirection.Output;

                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                // The error code, message and details are seeded from the class fields and sent
                // both ways; this method does not read them back.
                objOracleParameter[8].Value = stringErrorCode;

                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;

                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // stringStatus and stringOutputResult come straight from GetDataAdapter and are
                // passed back to the caller.
                itemCategoriesDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A failed status returns null before the count is read, so intTotal stays at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                {
                    // For example, a p_count of 8 gives intTotal 8; a value that does not parse
                    // leaves intTotal at 0.
                    int.TryParse(objOracleParameter[6].Value.ToString(), out intTotal);
                }

                return itemCategoriesDataSet;
            }
            catch (System.NullReferenceException nullExcep)
            {
                // objCommonFunction.Exception fills the status and output result for the caller,
                // and null is returned.
                objCommonFunction.Exception(stringInfo, nullExcep, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (System.Exception excep)
            {
                // Other exceptions get the same handling and return null with intTotal at 0.
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PLO0901A4 - Service Role Groups 2
        /// <summary>
        /// Returns one window of service group 2 entries and their total count. The layout matches
        /// the group 1 method slot for slot, and only the procedure name differs.
        /// </summary>
        public DataSet PLO0901A4_GetServiceGroups2ListR1V1(string stringExpression, string stringOrderBy,
        string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus,
         out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet itemCategoriesDataSet = new DataSet();
            intTotal = 0;
            // The command name must be set before GetDataAdapter because objODBManager runs
            // whichever name was stored last.
            objODBManager._stringCommand = "PLO0901A4.get_service_group_2_lov";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            try
            {
                objOracleParameter = new OracleParameter[11];

                objOracleParameter[1] = new OracleParameter("p_venext_be_id", OracleDbType.Varchar2);
                // As in group 1, element 1 of stringInfo is sent as p_venext_be_id.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;

                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                // The window bounds go through unchanged into slots 2 and 3.
                objOracleParameter[3].Value = intRecordTo;

                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;

                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;

                objOracleParameter[6] = new OracleParameter();
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                // The count output at index 6 is what intTotal is parsed from after the call.
                objOracleParameter[6].Value = intTotal;

                objOracleParameter[7] = new OracleParameter();
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The cursor slot at index 7 is not read in this method.
                objOracleParameter[7].Direction = ParameterDirection.Output;

                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;

                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;

                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // The call uses the array and the command fields set above; its status decides the
                // path taken next.
                itemCategoriesDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than exactly "SUCCESS" returns null.
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                {
                    // A count that cannot be parsed as a whole number leaves intTotal at 0.
                    int.TryParse(objOracleParameter[6].Value.ToString(), out intTotal);
                }

                return itemCategoriesDataSet;
            }
            catch (System.NullReferenceException nullExcep)
            {
                // The exception is reported through objCommonFunction.Exception with stringInfo,
                // which sets both status outputs.
                objCommonFunction.Exception(stringInfo, nullExcep, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (System.Exception excep)
            {
                // Any other exception ends the same way, with a null result.
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PKWM0916A0 - Re-order Generation BODetail
        /// <summary>
        /// PKWM0916A0 - PKWM0916A0_GetRO_BODetailListR1V1
        /// </summary>
        public DataSet PKWM0916A0_GetRO_BODetailListR1V1(string stringExpression, string stringOrderBy,
          string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Returns one window of re-order generation rows with their total count, using the
            // same eleven-slot layout as the vendor-exchange method.
            OracleParameter[] objOracleParameter;
            DataSet itemCategoriesDataSet = new DataSet();
            intTotal = 0;
            // Sets the shared command fields to the re-order generation procedure; they stay set
            // on objODBManager after this method returns.
            objODBManager._stringCommand = "PKWM0916A0.get_po_re_order_generation";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            try
            {
                objOracleParameter = new OracleParameter[11];

                objOracleParameter[1] = new OracleParameter("p_venext_be_id", OracleDbType.Varchar2);
                // Slot 1 takes stringInfo[1] as p_venext_be_id, so the array needs at least two
                // entries.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;

                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;

                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by text are passed through unchanged.
                objOracleParameter[4].Value = stringExpression;

                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;

                objOracleParameter[6] = new OracleParameter();
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                // The count is returned through index 6 and parsed once the status is "SUCCESS".
                objOracleParameter[6].Value = intTotal;

                objOracleParameter[7] = new OracleParameter();
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[7].Direction = ParameterDirection.Output;

                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                // The three error fields are seeded from the class fields and sized 100, 4000 and
                // 4000.
                objOracleParameter[8].Value = stringErrorCode;

                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;

                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // GetDataAdapter's status and output result go straight back to the caller.
                itemCategoriesDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Any other status returns null with intTotal still at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                {
                    // For example, a count of 240 gives intTotal 240; unparsable text leaves it at
                    // 0.
                    int.TryParse(objOracleParameter[6].Value.ToString(), out intTotal);
                }

                return itemCategoriesDataSet;
            }
            catch (System.NullReferenceException nullExcep)
            {
                // objCommonFunction.Exception sets stringStatus and stringOutputResult, and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, nullExcep, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (System.Exception excep)
            {
                // Every other exception type is handled the same way.
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PKWM0509A0 - Back Order SO Rep Detail
        /// <summary>
        /// PKWM0509A0_GetBackOrderSORepDetailR2V1
        /// </summary>
        public DataSet PKWM0509A0_GetBackOrderSORepDetailR2V1(string stringProduct, string stringColorID, string stringOrderType, string stringExpression,
            string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Returns back-order sales-order details for a product, colour and order type within a
            // record window, with the total count in intTotal. The command fields are set before
            // the try block.
            objODBManager._stringCommand = "PKWM0509A0.get_back_order_so_rep_details";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            OracleParameter[] objOracleParameter;
            DataSet dataSetCustomerList = new DataSet();
            // intTotal starts at 0 and stays there on every null return.
            intTotal = 0;
            try
            {
                // There are fourteen slots: 0 is the return value, 1 to 8 are inputs, 9 is the
                // count, 10 the cursor and 11 to 13 the error fields. The count index therefore
                // differs from the eleven-slot methods, and the parse below must use 9.
                objOracleParameter = new OracleParameter[14];

                objOracleParameter[1] = new OracleParameter();
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Element 1 of stringInfo is sent as p_be_id; a shorter array ends in the general
                // catch.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter();
                objOracleParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                // The product, colour and order type fill slots 2 to 4 in that order, ahead of the
                // window bounds.
                objOracleParameter[2].Value = stringProduct;

                objOracleParameter[3] = new OracleParameter();
                objOracleParameter[3] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringColorID;

                objOracleParameter[4] = new OracleParameter();
                objOracleParameter[4] = new OracleParameter("p_order_type", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderType;

                objOracleParameter[5] = new OracleParameter();
                objOracleParameter[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The window bounds sit in slots 5 and 6 and go to the procedure as given.
                objOracleParameter[5].Value = intRecordFrom;

                objOracleParameter[6] = new OracleParameter();
                objOracleParameter[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[6].Value = intRecordTo;

                objOracleParameter[7] = new OracleParameter();
                objOracleParameter[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by strings in slots 7 and 8 pass through unchanged.
                objOracleParameter[7].Value = stringExpression;

                objOracleParameter[8] = new OracleParameter();
                objOracleParameter[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringOrderby;

                objOracleParameter[9] = new OracleParameter();
                objOracleParameter[9] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[9].Direction = ParameterDirection.Output;
                // The count output at index 9 is parsed into intTotal after a successful call.
                objOracleParameter[9].Value = intTotal;

                objOracleParameter[10] = new OracleParameter();
                objOracleParameter[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The cursor slot at index 10 is not read in this method.
                objOracleParameter[10].Direction = ParameterDirection.Output;

                objOracleParameter[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                // The error fields at indexes 11 to 13 are seeded from the class fields, and their
                // returned values are not read here.
                objOracleParameter[11].Value = stringErrorCode;

                objOracleParameter[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objOracleParameter[12].Value = stringErrorMsg;

                objOracleParameter[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[13].Direction = ParameterDirection.InputOutput;
                objOracleParameter[13].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // The DataSet returned here is the method's result when the status is "SUCCESS".
                dataSetCustomerList = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Any other status returns null before the count is read.
                if (stringStatus != "SUCCESS")
                    return null;

                // For example, a count of 15 gives intTotal 15; text that does not parse leaves it
                // at 0.
                int.TryParse(objOracleParameter[9].Value.ToString(), out intTotal);

                return dataSetCustomerList;
            }
            catch (System.NullReferenceException nullExcep)
            {
                // A null reference is reported through objCommonFunction.Exception, which fills
                // both status outputs, and null is returned.
                objCommonFunction.Exception(stringInfo, nullExcep, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (System.Exception excep)
            {
                // Every other exception gets the same handling and returns null with intTotal at
                // 0.
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }
}
