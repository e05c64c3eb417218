/*
 * Runs Oracle stored procedures that return paged lookup and enquiry lists, and hands each result
 * back as a DataSet. Each method sets the procedure name and command type on the shared
 * objODBManager. It then builds an OracleParameter array: the business entity from stringInfo[1],
 * a record range, a filter and sometimes a sort order go in, and a row count, sometimes a total
 * quantity, a ref cursor and error text come out. The array and stringInfo go to GetDataAdapter,
 * and the outputs are read back only when the status is "SUCCESS". On a non-success status or an
 * exception the method returns null, with the status and output result set by GetDataAdapter or
 * objCommonFunction.Exception.
 */
using System;
using System.Data;
using System.Linq;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

/// <summary>
/// Business functionality class.
/// </summary>
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    /// <summary>
    /// Business functionality.
    /// </summary>
    public partial class clsListOfValues
    {
        #region Common
        /// <summary>
        /// Method for AP GL Account LOV 
        /// </summary>
        /// <param name="stringInfo"></param> 
        /// <param name="stringExpression"></param> 
        /// <param name="stringSLID"></param> 
        /// <param name="stringOrderBy"></param> 
        /// <param name="intRecordFrom"></param> 
        /// <param name="intRecordTo"></param> 
        /// <param name="intRecordCount"></param> 
        /// <param name="stringStatus"></param> 
        /// <param name="stringOutputResult"></param> 
        /// <returns></returns>
        public DataSet PKAC0901A1_GetSubLedgerR1V1(string stringSLID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Assign all output parameters
            DataSet dsData = new DataSet();
            // The out count starts at 0 so it is assigned on every return path; it only changes
            // when the call succeeds and p_count parses.
            intRecordCount = 0;
            // Keeps the caller's stringInfo[0] so the finally block can undo the suffix added
            // below; the array belongs to the caller, so without the restore the caller would keep
            // the changed value.
            string stringDBLinkName = stringInfo[0];
            try
            {
                // Contains is case-sensitive and checks the whole string: "ERP" becomes
                // "ERPDBLINK" and "ERPDBLINK" is left as is. A null stringInfo[0] throws
                // NullReferenceException here, which goes to the first catch.
                if (!stringInfo[0].Contains("DBLINK"))
                    stringInfo[0] = stringInfo[0] + "DBLINK";

                // Initialise method name and command type
                objODBManager._stringCommand = "PKAC0901A1.get_sub_ledger_gl_code_lov";
                // Command text and type sit on objODBManager rather than being passed to
                // GetDataAdapter, so both must be set before that call; other methods in the class
                // overwrite them with their own procedures.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Initialise parameters
                OracleParameter[] objOracleParameter = new OracleParameter[12];

                // Slots 1 to 11 hold the procedure arguments and slot 0 gets the return-value
                // parameter last; p_be_id always comes from stringInfo[1], as in every method
                // here.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                // The sub-ledger identifier is passed through unchanged, with no check on it.
                objOracleParameter[2] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringSLID;

                // The from and to record numbers are bound as Decimal and sent as given; nothing
                // here checks that from is not greater than to.
                objOracleParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOracleParameter[3].Value = intRecordFrom;

                objOracleParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOracleParameter[4].Value = intRecordTo;

                // Filter and sort text are handed to the procedure as plain strings; how they are
                // applied is decided inside the procedure.
                objOracleParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;

                objOracleParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringOrderBy;

                // The 0 assigned here is only an initial value; after the call the parameter holds
                // what the procedure wrote, which is parsed into intRecordCount on success.
                objOracleParameter[7] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                objOracleParameter[7].Value = intRecordCount;

                // The ref cursor is the only result set in this array, so it supplies the rows of
                // the DataSet that GetDataAdapter returns; 950 is the declared size.
                objOracleParameter[8] = new OracleParameter("p_general_ledger", OracleDbType.RefCursor, 950);
                objOracleParameter[8].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput, seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails; their sizes of 100 and
                // 4000 limit the text the procedure can write back.
                objOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                // Whatever the procedure writes into these parameters is not read back in this
                // method; callers get error information through stringStatus and
                // stringOutputResult.
                objOracleParameter[9].Value = stringErrorCode;

                objOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;

                objOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;

                // A ReturnValue parameter receives the return value of a stored function, so this
                // array describes a call to a function and not to a plain procedure.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // Execute method with parameter
                dsData = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Check is method is return SUCCESS
                if (stringStatus != "SUCCESS")
                    return null;

                // Get total record
                int.TryParse(objOracleParameter[7].Value.ToString(), out intRecordCount);

                // return table result set
                return dsData;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Check whether exception is handled or not
                // Accordingly assign error code and error message
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                // A NullReferenceException is handled the same way as any other exception:
                // Exception fills stringStatus and stringOutputResult from stringInfo and the
                // exception, and the method returns null.
                return null;
            }
            catch (Exception objException)
            {
                // Check whether exception is handled or not
                // Accordingly assign error code and error message
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // The general handler also catches parse and provider errors, so the caller never
                // sees an exception from inside the try; only a null result and the status.
                return null;
            }
            finally
            {
                // Runs even after an exception, so the caller's array gets its original first
                // entry back before DisposeConnection receives it; DisposeConnection therefore
                // sees the value without the added suffix.
                stringInfo[0] = stringDBLinkName;
                // Public variable dispose
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Returns location rows for the item details in stringInputValues, with the location type
        /// fixed as "PUTAWAY". The positions it reads are 0 to 14 and 16 to 18, so the array needs
        /// at least 19 entries; a shorter one throws IndexOutOfRangeException, which the catch
        /// turns into a null result. Unlike the first method, it passes stringInfo to
        /// GetDataAdapter unchanged and releases the connection in its finally block.
        /// </summary>
        public DataSet PKWM0506A0_get_location(string[] stringInputValues, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Assign all output parameters
            DataSet dsData = new DataSet();
            // intTotal stays 0 unless the call succeeds and p_count parses.
            intTotal = 0;
            try
            {
                // Initialise method name and command type
                objODBManager._stringCommand = "PKWM0506A0.get_location";
                // These assignments replace whatever an earlier call on the same instance left on
                // objODBManager.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Initialise parameters
                OracleParameter[] objOracleParameter = new OracleParameter[30];

                // Slot 0 of the 30-slot array is left for the return value, so the inputs start at
                // slot 1; stringInputValues[0] through [8] fill slots 2 through 10 in order.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringInputValues[0];

                objOracleParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringInputValues[1];

                objOracleParameter[4] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInputValues[2];

                objOracleParameter[5] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringInputValues[3];

                objOracleParameter[6] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringInputValues[4];

                objOracleParameter[7] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringInputValues[5];

                objOracleParameter[8] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringInputValues[6];

                objOracleParameter[9] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOracleParameter[9].Value = stringInputValues[7];

                objOracleParameter[10] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOracleParameter[10].Value = stringInputValues[8];

                objOracleParameter[11] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                objOracleParameter[11].Value = Convert.ToDouble(stringInputValues[9]);

                // Positions 10 to 14 of stringInputValues fill slots 12 to 16, keeping an offset
                // of two between array index and slot.
                objOracleParameter[12] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOracleParameter[12].Value = stringInputValues[10];

                objOracleParameter[13] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objOracleParameter[13].Value = stringInputValues[11];

                objOracleParameter[14] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objOracleParameter[14].Value = stringInputValues[12];

                objOracleParameter[15] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objOracleParameter[15].Value = stringInputValues[13];

                objOracleParameter[16] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = stringInputValues[14];

                // The location type is fixed in code, so callers cannot ask this method for any
                // other type.
                objOracleParameter[17] = new OracleParameter("p_loc_type", OracleDbType.Varchar2);
                objOracleParameter[17].Value = "PUTAWAY";

                // The record range is bound as Decimal and sent as passed in; slots 18 to 21 break
                // the offset used for stringInputValues.
                objOracleParameter[18] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOracleParameter[18].Value = intRecordFrom;

                objOracleParameter[19] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOracleParameter[19].Value = intRecordTo;

                objOracleParameter[20] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[20].Value = stringExpression;

                // After a successful call this output is read back from slot 21 and parsed into
                // intTotal.
                objOracleParameter[21] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOracleParameter[21].Direction = ParameterDirection.Output;
                objOracleParameter[21].Value = intTotal;

                // Colour, serial number and warehouse reference come from stringInputValues[16],
                // [17] and [18], so the mapping to slots 22 to 24 is not one-to-one with the
                // earlier offset.
                objOracleParameter[22] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOracleParameter[22].Value = stringInputValues[16];

                objOracleParameter[23] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                objOracleParameter[23].Value = stringInputValues[17];

                objOracleParameter[24] = new OracleParameter("p_whref_no", OracleDbType.Varchar2);
                objOracleParameter[24].Value = stringInputValues[18];

                // The module name is fixed to "OPERATION" for every call made through this method.
                objOracleParameter[25] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[25].Value = "OPERATION";

                // The error parameters are seeded from the class error fields and are not read
                // back here.
                objOracleParameter[26] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[26].Direction = ParameterDirection.InputOutput;
                objOracleParameter[26].Value = stringErrorCode;

                objOracleParameter[27] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[27].Direction = ParameterDirection.InputOutput;
                objOracleParameter[27].Value = stringErrorMsg;

                objOracleParameter[28] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[28].Direction = ParameterDirection.InputOutput;
                objOracleParameter[28].Value = stringErrorDetails;

                // The ref cursor is in the last slot and provides the DataSet rows; slot 0 is
                // filled last with the function return value.
                objOracleParameter[29] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[29].Direction = ParameterDirection.Output;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // Execute method with parameter
                dsData = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Check is method is return SUCCESS
                if (stringStatus != "SUCCESS")
                    return null;

                // Get total record
                int.TryParse(objOracleParameter[21].Value.ToString(), out intTotal);

                // return table result set
                return dsData;
            }
            catch (Exception objException)
            {
                // Check whether exception is handled or not
                // Accordingly assign error code and error message
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Only one catch exists here, so null references, index errors and format errors
                // all come through Exception and end with a null result.
                return null;
            }
            finally
            {
                // Public variable dispose
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Method for List the Sytem Reserved Qty using Item identity ..
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="decimalQty"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>         
        public DataSet PWM0202A3_GetSystemReservationQtyListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            // Initialise method name and command type

            objODBManager._stringCommand = "PWM0202A3.get_system_reservation_qty";

            // The command is set before the try, so an exception thrown while setting it is not
            // handled by this method's catch blocks.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            // Initialise parameters
            OracleParameter[] objOracleParameter;

            // Assign all output parameters
            DataSet dsData = new DataSet();

            // Both out values start at 0 and keep that value on every path except a successful
            // call.
            intTotal = 0;

            decimalQty = 0;


            // Everything that can fail after the command is set runs inside this try, so the
            // caller gets null plus status instead of an exception.
            try
            {

                // This array has eight slots starting at index 0 with p_be_id and no return-value
                // slot, so the command runs as a procedure rather than as a function.
                objOracleParameter = new OracleParameter[8];

                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];


                // The record range is sent as given, bound as Decimal.
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOracleParameter[2].Value = intRecordTo;

                // The filter is the only text argument sent in this method.
                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                // The count is read back from slot 4 after a successful call.
                objOracleParameter[4] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOracleParameter[4].Direction = ParameterDirection.Output;
                objOracleParameter[4].Value = intTotal;

                // The total quantity is a Double output; its text is parsed into the decimal
                // decimalQty after a successful call.
                objOracleParameter[5] = new OracleParameter("p_total_qty", OracleDbType.Double,500);
                objOracleParameter[5].Direction = ParameterDirection.Output;

                // The ref cursor supplies the DataSet rows and is declared with size 500 here,
                // against 950 in the other methods.
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor,500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                // Only the error message is bound here; there are no error code or error details
                // parameters.
                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;


                // Execute method with parameter
                dsData = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Check is method is return SUCCESS
                if (stringStatus != "SUCCESS")
                    return null;

                // Reached only when the status is "SUCCESS". For example, p_count text "42" gives
                // intTotal 42, while count text that does not parse leaves intTotal at 0.
                if (stringStatus == "SUCCESS")
                {
                    // Get total record
                    int.TryParse(objOracleParameter[4].Value.ToString(), out intTotal);

                    // A quantity text that is not numeric in the current culture (a null total)
                    // leaves decimalQty at 0, like the count.
                    Decimal.TryParse(objOracleParameter[5].Value.ToString(), out decimalQty);
                }


                // return table result set
                return dsData;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Check whether exception is handled or not
                // Accordingly assign error code and error message
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                // A null reference, such as an output parameter whose Value is null when ToString
                // is called on it, ends here with a null result.
                return null;
            }
            catch (Exception objException)
            {
                // Check whether exception is handled or not
                // Accordingly assign error code and error message
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Any other exception goes through the same Exception call, and the method returns
                // null.
                return null;
            }
            finally
            {
            }
        }



        /// <summary>
        /// To Get the the Product Inventory Grup by Proj List
        /// </summary>
        /// <param name="stringExpression"></param> 
        /// <param name="stringInfo"></param> 
        /// <param name="intTotal"></param> 
        /// <param name="stringStatus"></param> 
        /// <param name="stringOutputResult"></param> 
        /// <returns></returns>
        public DataSet PKWM0913A0_GetProductInventoryGrpByProjectListsR1V1(string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            // Initialise method name and command type
             objODBManager._stringCommand = "PKWM0913A0.prd_inv_grp_by_prj";
            // The command setup runs outside the try, as in the reservation-quantity method.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            // Initialise parameters
            OracleParameter[] objOracleParameter;

            // Assign all output parameters
            DataSet dsData = new DataSet();

            // The two out values are preset so they are assigned even when the method returns
            // null.
            intTotal = 0;

            decimalQty = 0;


            // The parameter layout below matches the reservation-quantity method slot for slot;
            // only the procedure name and the cursor size differ.
            try
            {

                // Eight slots starting at index 0 and no return-value parameter, so this is a
                // procedure call.
                objOracleParameter = new OracleParameter[8];

                // p_be_id again comes from stringInfo[1].
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];


                // The record bounds are nullable here, and a null int? boxes to null, so an
                // omitted bound is sent as a null value and not as 0.
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOracleParameter[2].Value = intRecordTo;

                // There is no sort parameter in this method; the filter is the only text input.
                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                // p_count sits in slot 4 and is parsed into intTotal after success.
                objOracleParameter[4] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOracleParameter[4].Direction = ParameterDirection.Output;
                objOracleParameter[4].Value = intTotal;

                // The quantity output sits in slot 5 and is parsed into decimalQty after success.
                objOracleParameter[5] = new OracleParameter("p_total_qty", OracleDbType.Double,500);
                objOracleParameter[5].Direction = ParameterDirection.Output;

                // The cursor is declared with size 950 and supplies the DataSet rows.
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor,950);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                // The error message parameter is the only error output and is seeded from
                // stringErrorMsg.
                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;


                // Execute method with parameter
                dsData = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Check is method is return SUCCESS
                if (stringStatus != "SUCCESS")
                    return null;

                // Reached only after a "SUCCESS" status; both outputs are parsed from their text
                // values.
                if (stringStatus == "SUCCESS")
                {
                    // Get total record
                    int.TryParse(objOracleParameter[4].Value.ToString(), out intTotal);

                    // This has the same conversion rule as the reservation quantity: text that is
                    // not numeric leaves decimalQty at 0.
                    Decimal.TryParse(objOracleParameter[5].Value.ToString(), out decimalQty);
                }


                // return table result set
                return dsData;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Check whether exception is handled or not
                // Accordingly assign error code and error message
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                // A null reference in the try returns null after Exception has set the status and
                // output result.
                return null;
            }
            catch (Exception objException)
            {
                // Check whether exception is handled or not
                // Accordingly assign error code and error message
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // All other exceptions end the same way.
                return null;
            }
            finally
            {
            }
        }

         /// <summary>
        /// To List the Back Order of Items 
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="decimalQty"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PKLO0504B5_GetBackOrderEnquiryListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            // Initialise method name and command type
            objODBManager._stringCommand = "PKLO0504B5.get_sales_orders_enq";
            // The command is set outside the try; the sales order enquiry procedure lives in the
            // same package as the on-order method below.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            // Initialise parameters
            OracleParameter[] objOracleParameter;

            // Assign all output parameters
            DataSet dsData = new DataSet();

            // intTotal and decimalQty keep these zeros on every failure path.
            intTotal = 0;

            // decimalQty changes only if the total quantity text parses after success.
            decimalQty = 0;

            // The steps that can fail, from building parameters to parsing outputs, are inside
            // this try.
            try
            {

                // Nine slots starting at index 0 and no return-value parameter.
                objOracleParameter = new OracleParameter[9];

                // The business entity value again comes from stringInfo[1].
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];


                // Nullable bounds: a null int? goes to the procedure as a null value.
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOracleParameter[2].Value = intRecordTo;

                // The filter and sort text are both passed as plain strings to the procedure.
                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;

                // The outputs start at slot 5 because of the extra sort parameter, so the reads
                // below use indexes 5 and 6, not 4 and 5.
                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;

                // The total quantity is bound as Double and parsed into a decimal after success.
                objOracleParameter[6] = new OracleParameter("p_total_qty", OracleDbType.Double, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                // The ref cursor supplies the DataSet rows.
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[7].Direction = ParameterDirection.Output;

                // The error message is the only error output and is not read back here.
                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;


                // Execute method with parameter
                dsData = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Check is method is return SUCCESS
                if (stringStatus != "SUCCESS")
                    return null;

                // On success, for example, count text "7" gives intTotal 7.
                if (stringStatus == "SUCCESS")
                {
                    // Get total record
                    int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);

                    // A quantity that is not numeric leaves decimalQty at 0.
                    Decimal.TryParse(objOracleParameter[6].Value.ToString(), out decimalQty);
                }


                // return table result set
                return dsData;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Check whether exception is handled or not
                // Accordingly assign error code and error message
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                // A null reference ends with a null result and the status set by Exception.
                return null;
            }
            catch (Exception objException)
            {
                // Check whether exception is handled or not
                // Accordingly assign error code and error message
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Other exceptions take the same path to a null result.
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// To List the on Order Items 
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="decimalQty"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PKLO0504B5_GetOnOrderEnquiryListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            // Initialise method name and command type
            objODBManager._stringCommand = "PKLO0504B5.get_purchase_order_enq";
            // The command is set outside the try; the purchase order enquiry procedure is in the
            // same package as the back-order method.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            // Initialise parameters
            OracleParameter[] objOracleParameter;

            // Assign all output parameters
            DataSet dsData = new DataSet();

            // Preset so the out value is assigned on every return.
            intTotal = 0;

            // Preset to 0; replaced only by a parsed quantity after success.
            decimalQty = 0;

            // Building parameters, the call and the output parsing are all inside this try.
            try
            {

                // Twelve slots, with slot 0 reserved for the function return value, so every
                // argument sits one slot higher than in the back-order method.
                objOracleParameter = new OracleParameter[12];
                
                // p_be_id is in slot 1 because slot 0 holds the return value.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];


                // Nullable bounds are sent as null when they have no value.
                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOracleParameter[2].Value = intRecordFrom;

                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOracleParameter[3].Value = intRecordTo;

                // Filter and sort text occupy slots 4 and 5.
                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;

                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;

                // The count comes back in slot 6 and is parsed after success.
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[6].Value = intTotal;

                // The total quantity comes back in slot 7.
                objOracleParameter[7] = new OracleParameter("p_total_qty", OracleDbType.Double, 500);
                objOracleParameter[7].Direction = ParameterDirection.Output;

                // The ref cursor in slot 8 supplies the DataSet rows.
                objOracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[8].Direction = ParameterDirection.Output;

                // This method binds all three error parameters, seeded from the class fields, as
                // the first method does.
                objOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;

                // The error message is seeded from stringErrorMsg and is not read back here.
                objOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;

                // The error details are seeded from stringErrorDetails and are not read back here.
                objOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;


                // The ReturnValue parameter goes into slot 0 last, so the command is called as a
                // stored function.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Execute method with parameter
                dsData = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Check is method is return SUCCESS
                if (stringStatus != "SUCCESS")
                    return null;

                // The offsets here (6 and 7) follow the shifted layout of this method; if a
                // parameter is added or moved, these indexes must change with it.
                if (stringStatus == "SUCCESS")
                {
                    // Get total record
                    int.TryParse(objOracleParameter[6].Value.ToString(), out intTotal);

                    // A quantity that is not numeric leaves decimalQty at 0.
                    Decimal.TryParse(objOracleParameter[7].Value.ToString(), out decimalQty);
                }


                // return table result set
                return dsData;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Check whether exception is handled or not
                // Accordingly assign error code and error message
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                // A null reference returns null after Exception has set the status and output
                // result.
                return null;
            }
            catch (Exception objException)
            {
                // Check whether exception is handled or not
                // Accordingly assign error code and error message
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Any other exception returns null the same way.
                return null;
            }
            finally
            {
            }
        }
        #endregion

    }
}
