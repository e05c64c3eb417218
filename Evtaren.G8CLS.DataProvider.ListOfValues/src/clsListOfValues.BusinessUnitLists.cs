/*
 * Wraps Oracle stored procedures that feed pick lists in nine public methods, each returning the
 * procedure's rows as a DataSet. Every method follows the same path: it writes the procedure name
 * and CommandType.StoredProcedure onto the shared objODBManager instance, builds an
 * OracleParameter array whose slot order is fixed by hand, and hands that array with stringInfo to
 * objODBManager.GetDataAdapter. The status string GetDataAdapter reports decides the result:
 * anything other than the exact text "SUCCESS" yields null. A caught exception is routed to
 * objCommonFunction.Exception, which supplies both status outputs. Since the command text lives on
 * objODBManager, it must be set before the GetDataAdapter call that uses it.
 */
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System;
using System.Data;

#region PLO0905A7_ListOfValues
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    /// 
    /// Dataprovider developed for PLO0905A7_ListOfValues
    /// 
    public partial class clsListOfValues
    {
        /// 
        /// PLO0901A7_GetCustomerBankLOVListsR1V1_DataProvider 
        /// 
        /// <param name="stringInfo">Login information consists of User ID, BE ID, Role ID, Language ID, Modulecode, Paging Mode, Page ID, Program code, Executable Mode, Record Version Number and Max result  </param>
        /// <param name="stringCustomer">String parameter for Customer ID</param>
        /// <param name="stringExpression">String parameter for Expression</param>
        /// <param name="stringOrderBy">String parameter for Order By</param>
        /// <param name="intRecordFrom">Integer parameter for from seqno</param>
        /// <param name="intRecordTo">Integer parameter for to seqno</param>
        /// <param name="intTotal">Integer out parameter for Total records</param>
        /// <returns>Dataset</returns>

        public DataSet PLO0901A7_GetCustomerBankLOVListsR1V1(string stringCustomer, string
            stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, 
            int intRecordTo, out int intTotal, out string stringStatus, out string[] 
            stringOutputResult)
        {
            // Returns one page of rows from PLO0901A7.get_customer_bank_lov for a single customer,
            // plus the total row count in intTotal. On any non-success status, or when a
            // NullReferenceException is caught, it returns null and intTotal stays 0.
            OracleParameter[] objParam = null;
            DataSet dsetReturnValue = new DataSet();
            // An out parameter has to be assigned on every path. Setting intTotal first means the
            // failure returns below still leave it at 0.
            intTotal = 0;
            // These two values are stored on the shared objODBManager, not on this method. They
            // must be written before GetDataAdapter runs, and every other method here overwrites
            // them with its own procedure name.
            objODBManager._stringCommand = "PLO0901A7.get_customer_bank_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // There are twelve slots: slot 0 holds the return value, slots 1 to 6 are inputs,
                // slots 7 and 8 are outputs, and slots 9 to 11 carry the error triple. Each
                // parameter's position in the array is its slot number, not the order it is
                // created in, so a new argument must be placed by index.
                objParam = new OracleParameter[12];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Index 1 of stringInfo is the BE ID in the login array. A stringInfo with fewer
                // than two elements throws IndexOutOfRangeException here, which this method's
                // NullReferenceException handler does not catch.
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParam[2].Value = stringCustomer;
                // intRecordFrom and intRecordTo pass straight through as the paging window, for
                // example 1 and 20 for the first twenty rows. This method applies no checks to the
                // range.
                objParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordFrom;
                objParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[4].Value = intRecordTo;
                // The filter expression and sort text are sent unchanged as Varchar2 values; any
                // parsing of them happens in the procedure.
                objParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[5].Value = stringExpression;
                objParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[6].Value = stringOrderBy;
                // p_count is an output, so the 0 assigned as its value is only a starting value.
                // The count the procedure writes back is read from slot 7 after the call.
                objParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[7].Direction = ParameterDirection.Output;
                objParam[7].Value = intTotal;
                // The rows come back through this RefCursor output parameter rather than through a
                // result set of the command.
                objParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[8].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput. They send the class's current
                // stringErrorCode, stringErrorMsg and stringErrorDetails values, and the size
                // argument caps how much text each can hold when it comes back.
                objParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorCode;
                objParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorMsg;
                objParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorDetails;
                // Although it is created last, the return value goes in slot 0, so it sits ahead
                // of all procedure arguments in the array.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter runs the command set on objODBManager with this parameter array.
                // Its status and output strings flow directly into this method's out parameters.
                dsetReturnValue = objODBManager.GetDataAdapter(objParam, stringInfo, out 
                    stringStatus, out stringOutputResult);

                // The != comparison is ordinal and case-sensitive, so only the exact text
                // "SUCCESS" continues. On any other status the count is never read and intTotal
                // remains 0.
                if (stringStatus != "SUCCESS") return null;

                // The output value is turned into text and then parsed, so a value that prints as
                // "42" yields 42. Text that does not parse makes TryParse set intTotal to 0
                // instead of throwing.
                Int32.TryParse(objParam[7].Value.ToString(), out intTotal);

                return dsetReturnValue;
            }
            catch (NullReferenceException ex) 
            {
                // The catch handles NullReferenceException only; other exception types propagate
                // to the caller. Exception is passed the out parameters so that both get assigned
                // before the null return, as C# requires.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;

                return null;
            }
            finally
            {
                objParam = null;
            }
        }

        /// 
        /// PLO0901A7_GetSplitWhRefNoLOVR1V1_DataProvider 
        /// 
        /// <param name="stringInfo">Login information consists of User ID, BE ID, Role ID, Language ID, Modulecode, Paging Mode, Page ID, Program code, Executable Mode, Record Version Number and Max result  </param>
        /// <param name="stringExpression">String parameter for Expression</param>
        /// <param name="stringOrderBy">String parameter for Order By</param>
        /// <param name="intRecordFrom">Integer parameter for from seqno</param>
        /// <param name="intRecordTo">Integer parameter for to seqno</param>
        /// <param name="intRecordCount">Integer out parameter for Total records</param>
        /// <returns>Dataset</returns>
        public DataSet PLO0901A7_GetSplitWhRefNoLOVR1V1(string stringExpression, string 
            stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int 
            intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns one page of rows from PLO0901A7.get_split_whref_no_lov along with the total
            // in intRecordCount. Its arguments match the customer bank lookup minus the customer
            // ID, so each later slot sits one position lower.
            DataSet dtsReturnValue = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParam=null;
            try
            {
                // Here the command is set inside the try block, so an exception while assigning it
                // would also reach the handler below.
                objODBManager._stringCommand = "PLO0901A7.get_split_whref_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
               
                // Eleven slots: slot 0 is the return value, 1 to 5 are inputs, 6 is the count, 7
                // the cursor, and 8 to 10 the error triple.
                objParam = new OracleParameter[11];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordFrom;
                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordTo;
                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[4].Value = stringExpression;
                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[5].Value = stringOrderBy;
                // This method's count is at slot 6, one lower than in the customer bank lookup,
                // and the parse after the call reads from that same index.
                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[6].Direction = ParameterDirection.Output;
                objParam[6].Value = intRecordCount;
                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[7].Direction = ParameterDirection.Output;
                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[8].Direction = ParameterDirection.InputOutput;
                objParam[8].Value = stringErrorCode;
                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorMsg;
                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 
                    4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                dtsReturnValue = objODBManager.GetDataAdapter(objParam, stringInfo, out 
                    stringStatus, out stringOutputResult);

                // A non-success status skips the count read, so intRecordCount stays at the 0 it
                // was given at the start.
                if (stringStatus != "SUCCESS") return null;

                // Same conversion as the customer bank lookup: the output is printed and parsed,
                // and unparsable text leaves 0.
                Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);

                return dtsReturnValue;
            }
            catch (Exception ex) 
            {
                // This handler catches every Exception type, including an IndexOutOfRangeException
                // from a short stringInfo. In each case it returns null with the status filled in
                // by objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;

                return null;
            }
            finally
            {
                objParam = null;
            }
        }
        /// 
        /// PLO0901A5_GetBusinessUnitListsR1V1_DataProvider 
        /// 
        /// <param name="stringInfo">Login information consists of User ID, BE ID, Role ID, Language ID, Modulecode, Paging Mode, Page ID, Program code, Executable Mode, Record Version Number and Max result  </param>
        /// <returns>Dataset</returns>

        public DataSet PLO0901A5_GetBusinessUnitListsR1V1(string stringID, string 
            stringTablename, string[] stringInfo, out string stringStatus, out string[] 
            stringOutputResult)
        {
            // Calls PLO0901A5.get_collaboration_details with an ID and a table name and returns
            // its rows. It has neither paging nor a count.
            OracleParameter[] objParam = null;
            DataSet dsetReturnValue = new DataSet();
            objODBManager._stringCommand = "PLO0901A5.get_collaboration_details";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // This array has a different layout from the others: there is no return-value
                // slot, the BE ID occupies slot 0, and only p_error_msg is sent, with no error
                // code or details. Five slots hold three inputs, the cursor and the message.
                objParam = new OracleParameter[5];
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[1].Value = stringID;
                // The table name goes to the procedure as a plain Varchar2 value alongside the ID.
                objParam[2] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objParam[2].Value = stringTablename;
                objParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[3].Direction = ParameterDirection.Output;
                objParam[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[4].Direction = ParameterDirection.InputOutput;
                objParam[4].Value = stringErrorMsg;
                dsetReturnValue = objODBManager.GetDataAdapter(objParam, stringInfo, out 
                    stringStatus, out stringOutputResult);

                // There is no count to read, so a SUCCESS status leads straight to returning the
                // DataSet that GetDataAdapter produced.
                if (stringStatus != "SUCCESS") return null;

                return dsetReturnValue;
            }
            catch (NullReferenceException ex) 
            {
                // Only NullReferenceException is handled here; any other exception type reaches
                // the caller with the status outputs unassigned by this method.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;

                return null;
            }
            finally
            {
                objParam = null;
            }
        }        

        #region PLO0901A5_GetExrateBusinessUnitListsR1V1_DataProvider
        /// 
        /// PLO0901A7_GetExrateBusinessUnitListsR1V1_DataProvider 
        /// 
        /// <param name="stringInfo">Login information consists of User ID, BE ID, Role ID, Language ID, Modulecode, Paging Mode, Page ID, Program code, Executable Mode, Record Version Number and Max result  </param>
        /// <param name="stringID">String parameter for Collaboration ID</param>
        /// <param name="stringCurrency">String parameter for Currency</param>
        /// <param name="stringExrateCurrency">String parameter for Exrate Currency</param>
        /// <param name="objDateTimeWEFDate">Datetime parameter for Collaboration We Date</param>
        /// <returns>Dataset</returns>

        public DataSet PLO0901A7_GetExrateBusinessUnitListsR1V1(string stringID, string 
            stringCurrency, string stringExrateCurrency, DateTime objDateTimeWEFDate, string[] 
            stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns rows from PLO0901A5.get_col_exrate_lov for one ID, a currency pair and an
            // effective date. Despite the PLO0901A7 prefix in the method name, it calls a
            // procedure in package PLO0901A5.
            DataSet dsetReturnValue = new DataSet();
            OracleParameter[] objParam = null; 
            try
            {
                // The command is assigned inside the try, so this method's catch-all handler also
                // covers it.
                objODBManager._stringCommand = "PLO0901A5.get_col_exrate_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Ten slots: slot 0 is the return value, 1 to 5 are inputs, 6 is the cursor and 7
                // to 9 are the error triple. No count parameter is returned.
                objParam = new OracleParameter[10];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[2].Value = stringID;
                objParam[3] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objParam[3].Value = stringCurrency;
                // The value is bound as an Oracle DATE, which keeps whole seconds. Any fractional
                // part of objDateTimeWEFDate is not carried into the parameter.
                objParam[4] = new OracleParameter("p_wef_date", OracleDbType.Date);
                objParam[4].Value = objDateTimeWEFDate;
                // stringCurrency goes to p_cur_id and stringExrateCurrency goes to p_becur_id_1.
                // Swapping the two arguments at the call site would send the pair in reverse
                // order.
                objParam[5] = new OracleParameter("p_becur_id_1", OracleDbType.Varchar2);
                objParam[5].Value = stringExrateCurrency;
                objParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[6].Direction = ParameterDirection.Output;
                objParam[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorCode;
                objParam[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[8].Direction = ParameterDirection.InputOutput;
                objParam[8].Value = stringErrorMsg;
                objParam[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 
                    4000);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                dsetReturnValue = objODBManager.GetDataAdapter(objParam, stringInfo, out 
                    stringStatus, out stringOutputResult);

                // A non-success status returns null. The caller reads the reason from stringStatus
                // and stringOutputResult, which GetDataAdapter filled in.
                if (stringStatus != "SUCCESS") return null;

                return dsetReturnValue;
            }
            catch (Exception ex)
            {
                // Any exception type is caught here, so this method always returns either the
                // DataSet or null rather than throwing.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;

                return null;
            }
            finally
            {
                objParam = null;
            }
        }
        #endregion       

        #region PLO0901A5_GetTaxExrateBusinessUnitListsR1V1_DataProvider
        /// 
        /// PLO0901A5_GetTaxExrateBusinessUnitListsR1V1_DataProvider 
        /// 
        /// <param name="stringInfo">Login information consists of User ID, BE ID, Role ID, Language ID, Modulecode, Paging Mode, Page ID, Program code, Executable Mode, Record Version Number and Max result  </param>
        /// <param name="stringID">String parameter for Collaboration ID</param>
        /// <param name="stringCurrency">String parameter for Currency</param>
        /// <param name="stringExrateCurrency">String parameter for Exrate Currency</param>
        /// <param name="objDateTimeWEFDate">Datetime parameter for Collaboration We Date</param>
        /// <returns>Dataset</returns>

        public DataSet PLO0901A7_GetTaxExrateBusinessUnitListsR1V1(string stringID, string 
            stringCurrency, string stringExrateCurrency, DateTime objDateTimeWEFDate, string[] 
            stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Has the same inputs and the same ten-slot layout as the exchange-rate lookup above
            // but calls PLO0901A5.get_col_tax_exrate_lov. A change to either parameter list
            // probably needs matching in the other.
            DataSet dsetReturnValue = new DataSet();
            OracleParameter[] objParam = null; 

            try
            {
                // This sets the shared command text. If two of these methods run at the same time
                // on one objODBManager, each could overwrite the other's procedure name before the
                // call.
                objODBManager._stringCommand = "PLO0901A5.get_col_tax_exrate_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParam = new OracleParameter[10];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[2].Value = stringID;
                objParam[3] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objParam[3].Value = stringCurrency;
                // Bound as an Oracle DATE as in the exchange-rate lookup, so only whole seconds of
                // the effective date are kept.
                objParam[4] = new OracleParameter("p_wef_date", OracleDbType.Date);
                objParam[4].Value = objDateTimeWEFDate;
                objParam[5] = new OracleParameter("p_becur_id_1", OracleDbType.Varchar2);
                objParam[5].Value = stringExrateCurrency;
                objParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[6].Direction = ParameterDirection.Output;
                objParam[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorCode;
                objParam[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[8].Direction = ParameterDirection.InputOutput;
                objParam[8].Value = stringErrorMsg;
                objParam[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 
                    4000);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                dsetReturnValue = objODBManager.GetDataAdapter(objParam, stringInfo, out 
                    stringStatus, out stringOutputResult);

                // The same strict "SUCCESS" check applies; with no count to read, success returns
                // the DataSet directly.
                if (stringStatus != "SUCCESS") return null;

                return dsetReturnValue;
            }
            catch (Exception ex)
            {
                // This handler is catch-all like the one in the exchange-rate lookup, so a short
                // stringInfo array ends in a null return with status filled in, not a thrown
                // exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;

                return null;
            }
            finally
            {
                objParam = null;
            }
        }
        #endregion

        #region PLO0901A5_GetTaxtypeBusinessUnitListsR1V1_DataProvider
        /// 
        /// PLO0901A5_GetTaxtypeBusinessUnitListsR1V1_DataProvider 
        /// 
        /// <param name="stringInfo">Login information consists of User ID, BE ID, Role ID, Language ID, Modulecode, Paging Mode, Page ID, Program code, Executable Mode, Record Version Number and Max result  </param>
        /// <param name="stringID">String parameter for Collaboration ID</param>
        /// <param name="objDateTimeValidDate">Datetime parameter for Collaboration Valid Date</param>
        /// <returns>Dataset</returns>
       
        public DataSet PLO0901A5_GetTaxtypeBusinessUnitListsR1V1(string stringID, DateTime 
            objDateTimeValidDate, string[] stringInfo, out string stringStatus, out string[] 
            stringOutputResult)
        {
            // Returns rows from PLO0901A5.get_tax_type_detail_lov for one ID that are valid at a
            // given date. The command is set before the try, outside the handler.
            OracleParameter[] objParam =null;
            DataSet dsetReturnValue = new DataSet();
            objODBManager._stringCommand = "PLO0901A5.get_tax_type_detail_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Eight slots: slot 0 is the return value, 1 to 3 are inputs, 4 is the cursor and
                // 5 to 7 are the error triple. This same shape appears in the two service-package
                // and service-profile-service lookups below.
                objParam = new OracleParameter[8];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[2].Value = stringID;
                // The valid date is bound as an Oracle DATE, so only whole seconds of
                // objDateTimeValidDate are kept.
                objParam[3] = new OracleParameter("p_valid_date", OracleDbType.Date);
                objParam[3].Value = objDateTimeValidDate;
                objParam[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[4].Direction = ParameterDirection.Output;
                objParam[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[5].Direction = ParameterDirection.InputOutput;
                objParam[5].Value = stringErrorCode;
                objParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[6].Direction = ParameterDirection.InputOutput;
                objParam[6].Value = stringErrorMsg;
                objParam[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 
                    4000);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                dsetReturnValue = objODBManager.GetDataAdapter(objParam, stringInfo, out 
                    stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" returns null, and the caller must check for that
                // before using the result.
                if (stringStatus != "SUCCESS") return null;

                return dsetReturnValue;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught; other exception types propagate with no
                // status assigned by this method.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;

                return null;
            }
            finally
            {
                objParam = null;
            }
        }
        #endregion
        #region PLO0901A5_GetSerPackageBusinessUnitListsR1V1_DataProvider
        /// 
        /// PLO0901A5_GetSerPackageBusinessUnitListsR1V1_DataProvider 
        /// 
        /// <param name="stringInfo">Login information consists of User ID, BE ID, Role ID, Language ID, Modulecode, Paging Mode, Page ID, Program code, Executable Mode, Record Version Number and Max result  </param>
        /// <param name="stringSerPacServiceID">String parameter for ID</param>
        /// <param name="stringSerPacID">String parameter for ID</param>
        /// <returns>Dataset</returns>

        public DataSet PLO0901A5_GetSerPackageBusinessUnitListsR1V1(string 
            stringSerPacServiceID, string stringSerPacID, string[] stringInfo, out string 
            stringStatus, out string[] stringOutputResult)
        {
            // Returns rows from PLO0901A5.get_ser_pac_service_lov for a service-package service ID
            // combined with a package ID.
            OracleParameter[] objParam = null;
            DataSet dsetReturnValue = new DataSet();
            objODBManager._stringCommand = "PLO0901A5.get_ser_pac_service_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objParam = new OracleParameter[8];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // stringSerPacServiceID is sent as the generic p_id. The package ID has its own
                // named parameter in the next slot.
                objParam[2].Value = stringSerPacServiceID;
                // p_serp_id takes slot 3, between p_id and the cursor, so the cursor and error
                // parameters move to slots 4 to 7.
                objParam[3] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objParam[3].Value = stringSerPacID;
                objParam[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[4].Direction = ParameterDirection.Output;
                objParam[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[5].Direction = ParameterDirection.InputOutput;
                objParam[5].Value = stringErrorCode;
                objParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[6].Direction = ParameterDirection.InputOutput;
                objParam[6].Value = stringErrorMsg;
                objParam[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 
                    4000);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                dsetReturnValue = objODBManager.GetDataAdapter(objParam, stringInfo, out 
                    stringStatus, out stringOutputResult);

                // This uses the same strict status check as the other methods; anything except
                // "SUCCESS" returns null.
                if (stringStatus != "SUCCESS") return null;

                return dsetReturnValue;
            }
            catch (NullReferenceException ex)
            {
                // The handler covers NullReferenceException only, and its call assigns both status
                // outputs before the null return.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;

                return null;
            }
            finally
            {
                objParam = null;
            }
        }
        #endregion

        #region PLO0901A5_GetSerProfileBusinessUnitListsR1V1_DataProvider
        /// 
        /// PLO0901A5_GetSerProfileBusinessUnitListsR1V1_DataProvider 
        /// 
        /// <param name="stringInfo">Login information consists of User ID, BE ID, Role ID, Language ID, Modulecode, Paging Mode, Page ID, Program code, Executable Mode, Record Version Number and Max result  </param>
        /// <param name="stringID">String parameter for ID</param>
        /// <returns>Dataset</returns>

        public DataSet PLO0901A5_GetSerProfileBusinessUnitListsR1V1(string stringID, string
            [] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns rows from PLO0901A5.get_service_profile_lov for a single ID. It is the
            // smallest of the array layouts that include a return-value slot.
            OracleParameter[] objParam = null;
            DataSet dsetReturnValue = new DataSet();
            objODBManager._stringCommand = "PLO0901A5.get_service_profile_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Seven slots: slot 0 is the return value, 1 and 2 are inputs, 3 is the cursor and
                // 4 to 6 are the error triple.
                objParam = new OracleParameter[7];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[2].Value = stringID;
                // The cursor is at slot 3 here. A new input added before it would need the cursor
                // and error slots shifted and the array enlarged.
                objParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[3].Direction = ParameterDirection.Output;
                objParam[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[4].Direction = ParameterDirection.InputOutput;
                objParam[4].Value = stringErrorCode;
                objParam[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[5].Direction = ParameterDirection.InputOutput;
                objParam[5].Value = stringErrorMsg;
                objParam[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 
                    4000);
                objParam[6].Direction = ParameterDirection.InputOutput;
                objParam[6].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                dsetReturnValue = objODBManager.GetDataAdapter(objParam, stringInfo, out 
                    stringStatus, out stringOutputResult);

                // On a non-success status, null is returned with the reason left in the status
                // outputs.
                if (stringStatus != "SUCCESS") return null;

                return dsetReturnValue;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is handled; other exception types reach the caller.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;

                return null;
            }
            finally
            {
                objParam = null;
            }
        }
        #endregion

        #region PLO0901A5_GetSerProfileSerBusinessUnitListsR1V1_DataProvider
        /// 
        /// PLO0901A5_GetSerProfileSerBusinessUnitListsR1V1_DataProvider 
        /// 
        /// <param name="stringInfo">Login information consists of User ID, BE ID, Role ID, Language ID, Modulecode, Paging Mode, Page ID, Program code, Executable Mode, Record Version Number and Max result  </param>
        /// <param name="stringSerProfileID">String parameter for ID</param>
        /// <param name="stringSerProfileSerID">String parameter for ID</param>

        /// <returns>Dataset</returns>

        public DataSet PLO0901A5_GetSerProfileSerBusinessUnitListsR1V1(string stringSerProfileID, 
            string stringSerProfileSerID, string[] stringInfo, out string stringStatus, out string[] 
            stringOutputResult)
        {
            // Returns rows from PLO0901A5.get_ser_pro_ser_lov for a service profile together with
            // one of its service IDs.
            OracleParameter[] objParam = null;
            DataSet dsetReturnValue = new DataSet();
            objODBManager._stringCommand = "PLO0901A5.get_ser_pro_ser_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objParam = new OracleParameter[8];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                // Compared with the service-package lookup, the order here is reversed: the
                // specific profile ID goes in slot 2 and the generic p_id goes in slot 3. The
                // method's first argument therefore goes to p_serpf_id.
                objParam[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2);
                objParam[2].Value = stringSerProfileID;
                objParam[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[3].Value = stringSerProfileSerID;
                // The cursor and the error triple take slots 4 to 7, the same positions as in the
                // tax-type and service-package lookups.
                objParam[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[4].Direction = ParameterDirection.Output;
                objParam[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[5].Direction = ParameterDirection.InputOutput;
                objParam[5].Value = stringErrorCode;
                objParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[6].Direction = ParameterDirection.InputOutput;
                objParam[6].Value = stringErrorMsg;
                objParam[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 
                    4000);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                dsetReturnValue = objODBManager.GetDataAdapter(objParam, stringInfo, out 
                    stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" returns null, and the caller reads the reason from
                // stringStatus and stringOutputResult.
                if (stringStatus != "SUCCESS") return null;

                return dsetReturnValue;
            }
            catch (NullReferenceException ex)
            {
                // NullReferenceException is the only type caught. The handler assigns both out
                // parameters and returns null, and any other exception type propagates.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;

                return null;
            }
            finally
            {
                objParam = null;
            }
        }
        #endregion
    }
}
#endregion
