/*
 * Each method fetches one page of rows for a lookup list by calling an Oracle stored procedure
 * through the shared objODBManager, and returns the rows as a DataSet along with the total row
 * count. Every method follows the same steps: write the command name and command type onto
 * objODBManager, build a positional OracleParameter array, call GetDataAdapter, then read the
 * p_count output into intTotalRecord. The command name and type are fields that stay on
 * objODBManager between calls, so each method sets both just before GetDataAdapter. A status other
 * than "SUCCESS", or any exception, makes the method return null. On an exception,
 * objCommonFunction.Exception fills in stringStatus and stringOutputResult.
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
        /// Pages through the quotation rows for one customer using PLO0901A4.get_quotations.
        /// intRecordFrom and intRecordTo are passed through unchanged, and the procedure's p_count
        /// output is returned as intTotalRecord. The result is null on failure, and stringStatus
        /// then says why.
        /// </summary>
        public DataSet PLO0901A4_ReteriveContractR1V1(string stringCustomer, string stringExpression,
            string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This starting DataSet is replaced by the result of GetDataAdapter and only remains
            // if that call throws before assigning.
            DataSet dataSet = new DataSet();
            // Every return path must assign an out parameter, so 0 is what callers receive after a
            // non-SUCCESS status or an exception.
            intTotalRecord = 0;

            try
            {
                // The name is qualified by its package. With CommandType.StoredProcedure, the
                // array below must match the procedure's parameter order, because ODP.NET binds by
                // position by default.
                objODBManager._stringCommand = "PLO0901A4.get_quotations";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] oraParam = new OracleParameter[12];
                // A ReturnValue parameter declares the call as a function that returns a Varchar2
                // of up to 255 characters. Under positional binding it has to stay at index 0.
                // This method never reads its value.
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id is read from index 1 of stringInfo, so stringInfo needs at least two
                // elements. A shorter array throws IndexOutOfRangeException, which the catch turns
                // into a status instead of letting it escape.
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringCustomer;

                // Neither bound of the record range is checked here. Whether the range is
                // inclusive, and what happens when from is greater than to, is decided by the
                // procedure.
                oraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordFrom;

                oraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordTo;

                oraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[5].Value = stringExpression;

                oraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[6].Value = stringOrderBy;

                // p_count is Output only. Assigning 0 as its Value sends nothing, and the real
                // count is read back after the call.
                oraParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[7].Direction = ParameterDirection.Output;
                oraParam[7].Value = intTotalRecord;

                // The ref cursor output holds the page of rows, and GetDataAdapter turns it into
                // the returned DataSet.
                oraParam[8] = new OracleParameter("p_quotation", OracleDbType.RefCursor, 500);
                oraParam[8].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. This method never reads
                // them back. Success is judged only by stringStatus.
                oraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorCode;

                oraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorMsg;

                oraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorDetails;

                // GetDataAdapter runs the command, reports its own status and output lines through
                // the out parameters, and returns the filled DataSet.
                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                // The comparison is exact and case-sensitive. On any other status, intTotalRecord
                // stays 0 and the status and output from GetDataAdapter reach the caller
                // unchanged.
                if (stringStatus != "SUCCESS") return null;

                // The output value is converted through its string form. For example, a count of
                // 137 gives intTotalRecord = 137. Text that does not parse sets intTotalRecord to
                // 0, and the false result of TryParse is ignored.
                Int32.TryParse(oraParam[7].Value.ToString(), out intTotalRecord);

                #region Free Resources
                // This only clears the local reference. The parameter objects are not disposed
                // here.
                oraParam = null;
                #endregion

                return dataSet;
            }
            catch (Exception e)
            {
                // The exception handler assigns both out strings, which is what lets this catch
                // return without assigning them itself. intTotalRecord keeps the 0 set at entry.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                #region Free Resources
                // A finally block runs after the return value has been evaluated, so setting the
                // local to null does not affect the DataSet the caller receives.
                dataSet = null;
                #endregion
            }
        }

        /// <summary>
        /// Lists country and location rows through PLO0901A4.get_country_location. There is no
        /// customer filter, so the array has 11 entries and every index after p_be_id is one lower
        /// than in the quotation methods. p_count is at index 6.
        /// </summary>
        public DataSet PLO0901A4_ReteriveContryLocationR1V1(string stringExpression,
          string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord,
          string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_country_location";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots are filled, index 0 through 10. Adding a parameter means resizing
                // the array and shifting every later index, including the one read for the count.
                OracleParameter[] oraParam = new OracleParameter[11];
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[2].Value = intRecordFrom;

                oraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordTo;

                oraParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[4].Value = stringExpression;

                oraParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[5].Value = stringOrderBy;

                oraParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[6].Direction = ParameterDirection.Output;
                oraParam[6].Value = intTotalRecord;

                // The cursor parameter has its own name here, but it sits in the same position
                // relative to p_count and the error fields as in the quotation call.
                oraParam[7] = new OracleParameter("p_country_location", OracleDbType.RefCursor, 500);
                oraParam[7].Direction = ParameterDirection.Output;

                oraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[8].Direction = ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;

                oraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;

                oraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;


                // The same GetDataAdapter contract applies: its status decides whether the rows
                // are returned or null.
                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // The count is read from index 6 because there is no customer parameter. Reading
                // index 7 would parse the ref cursor instead.
                Int32.TryParse(oraParam[6].Value.ToString(), out intTotalRecord);

                #region Free Resources
                // Only the local array reference is released.
                oraParam = null;
                #endregion

                return dataSet;
            }
            catch (Exception e)
            {
                // stringStatus and stringOutputResult are assigned by the shared exception handler
                // before null is returned.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                #region Free Resources
                // The caller already holds the returned reference, so clearing the local does not
                // affect it.
                dataSet = null;
                #endregion
            }
        }

        /// <summary>
        /// Uses the same 12-parameter layout as the quotation lookup, including the p_quotation
        /// cursor name, but calls PLO0901A4.get_copy_quotations. Only the command text tells the
        /// two methods apart, so a change to either layout has to be made in both.
        /// </summary>
        public DataSet PLO0901A4_ReteriveCopyContractR1V1(string stringCustomer, string stringExpression,
           string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord,
           string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                // This command text is the only line that differs from the quotation method. The
                // procedure is expected to accept an identical parameter list.
                objODBManager._stringCommand = "PLO0901A4.get_copy_quotations";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] oraParam = new OracleParameter[12];
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business entity id again comes from stringInfo[1], and the customer goes to
                // p_becus_id.
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringCustomer;

                oraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordFrom;

                oraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordTo;

                oraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[5].Value = stringExpression;

                oraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[6].Value = stringOrderBy;

                // Output-only count at index 7, read back after the call.
                oraParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[7].Direction = ParameterDirection.Output;
                oraParam[7].Value = intTotalRecord;

                oraParam[8] = new OracleParameter("p_quotation", OracleDbType.RefCursor, 500);
                oraParam[8].Direction = ParameterDirection.Output;

                oraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorCode;

                oraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorMsg;

                oraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorDetails;

                // GetDataAdapter fills the DataSet from the p_quotation cursor at index 8.
                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // Example: an output of 0 gives intTotalRecord = 0, which is the same value seen
                // after a parse failure, so the two cases cannot be told apart here.
                Int32.TryParse(oraParam[7].Value.ToString(), out intTotalRecord);

                #region Free Resources
                oraParam = null;
                #endregion

                return dataSet;
            }
            catch (Exception e)
            {
                // The catch leaves intTotalRecord at its entry value of 0.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                #region Free Resources
                // Nulling the local in finally leaves the returned object untouched.
                dataSet = null;
                #endregion
            }
        }

        /// <summary>
        /// Returns AR credit invoice numbers for one customer from
        /// PLO0901A4.get_ar_credit_invoice_no. The layout matches the quotation methods, with the
        /// cursor named p_ar_credit_inv_no.
        /// </summary>
        public DataSet PLO0901A4_ReteriveARCreditInvoiceNoR1V1(string stringCustomer, string stringExpression,
           string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord,
           string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                // Only the procedure name and the cursor name differ from the customer-scoped
                // quotation calls.
                objODBManager._stringCommand = "PLO0901A4.get_ar_credit_invoice_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] oraParam = new OracleParameter[12];
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringCustomer;

                oraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordFrom;

                oraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordTo;

                oraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[5].Value = stringExpression;

                oraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[6].Value = stringOrderBy;

                oraParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[7].Direction = ParameterDirection.Output;
                oraParam[7].Value = intTotalRecord;

                // The ref cursor whose rows become the DataSet. Its name must match the
                // procedure's out parameter if binding by name is ever enabled.
                oraParam[8] = new OracleParameter("p_ar_credit_inv_no", OracleDbType.RefCursor, 500);
                oraParam[8].Direction = ParameterDirection.Output;

                oraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorCode;

                oraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorMsg;

                oraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorDetails;

                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                // A non-SUCCESS status returns null before the count is read, so intTotalRecord
                // remains 0.
                if (stringStatus != "SUCCESS") return null;

                // p_count sits at index 7 in this 12-entry layout.
                Int32.TryParse(oraParam[7].Value.ToString(), out intTotalRecord);

                #region Free Resources
                oraParam = null;
                #endregion

                return dataSet;
            }
            catch (Exception e)
            {
                // Exceptions, including a short stringInfo, end up here.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                #region Free Resources
                // Clearing the local here does not change what the caller receives.
                dataSet = null;
                #endregion
            }
        }

        /// <summary>
        /// Returns AP credit invoice numbers through PLO0901A4.get_ap_credit_invoice_no. It takes
        /// no customer or supplier argument, so it uses the shorter 11-entry layout where p_count
        /// is at index 6.
        /// </summary>
        public DataSet PLO0901A4_ReteriveAPCreditInvoiceNoR1V1(string stringExpression,
          string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord,
          string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_ap_credit_invoice_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Indexes follow the country-location layout, not the customer-scoped one.
                OracleParameter[] oraParam = new OracleParameter[11];
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[2].Value = intRecordFrom;

                oraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordTo;

                oraParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[4].Value = stringExpression;

                oraParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[5].Value = stringOrderBy;

                oraParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[6].Direction = ParameterDirection.Output;
                oraParam[6].Value = intTotalRecord;

                // The ref cursor at index 7 supplies the rows for the DataSet.
                oraParam[7] = new OracleParameter("p_ap_credit_inv_no", OracleDbType.RefCursor, 500);
                oraParam[7].Direction = ParameterDirection.Output;

                oraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[8].Direction = ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;

                oraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;

                oraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;

                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                // The method returns early unless GetDataAdapter reports exactly "SUCCESS".
                if (stringStatus != "SUCCESS") return null;

                // Index 6 holds p_count in this layout.
                Int32.TryParse(oraParam[6].Value.ToString(), out intTotalRecord);

                #region Free Resources
                oraParam = null;
                #endregion

                return dataSet;
            }
            catch (Exception e)
            {
                // The handler supplies the status that callers check.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                #region Free Resources
                // Runs on every path. The caller's reference is not affected.
                dataSet = null;
                #endregion
            }
        }

        /// <summary>
        /// Returns AP credit service rows filtered by supplier and by stringAPIId, through
        /// PLO0901A4.get_ap_credit_service. The two extra filters make this the largest layout,
        /// with 13 entries, and push p_count to index 8 and the cursor to index 9.
        /// </summary>
        public DataSet PLO0901A4_ReteriveAPCreditServiceR1V1(string stringSupplier, string stringAPIId, string stringExpression,
          string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord,
          string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_ap_credit_service";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots: return value, business entity id, supplier, stringAPIId, two
                // record bounds, condition, order, count, cursor and three error fields.
                OracleParameter[] oraParam = new OracleParameter[13];
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringSupplier;

                // stringAPIId is passed as given, and null or empty handling is left to the
                // procedure.
                oraParam[3] = new OracleParameter("p_api_id", OracleDbType.Varchar2);
                oraParam[3].Value = stringAPIId;

                oraParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordFrom;

                oraParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[5].Value = intRecordTo;

                oraParam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[6].Value = stringExpression;

                oraParam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[7].Value = stringOrderBy;

                // In this layout p_count is at index 8.
                oraParam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[8].Direction = ParameterDirection.Output;
                oraParam[8].Value = intTotalRecord;

                oraParam[9] = new OracleParameter("p_ap_credit_service", OracleDbType.RefCursor, 500);
                oraParam[9].Direction = ParameterDirection.Output;

                oraParam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorCode;

                oraParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorMsg;

                oraParam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[12].Direction = ParameterDirection.InputOutput;
                oraParam[12].Value = stringErrorDetails;

                // The DataSet comes from the p_ap_credit_service cursor.
                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // The count is read from index 8. Using the index from another method would parse
                // the wrong parameter.
                Int32.TryParse(oraParam[8].Value.ToString(), out intTotalRecord);

                #region Free Resources
                oraParam = null;
                #endregion

                return dataSet;
            }
            catch (Exception e)
            {
                // Status and output lines come from the shared exception handler.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                #region Free Resources
                // Clearing the local does not affect the caller's DataSet.
                dataSet = null;
                #endregion
            }
        }

        /// <summary>
        /// A general lookup that passes a column name, a table name and a condition to
        /// PLO0901A5.get_master_table_details and returns one page of the result. It differs from
        /// the other methods: there is no ReturnValue parameter, there are no p_error_code or
        /// p_error_details parameters, and p_count comes last, at index 8.
        /// </summary>
        public DataSet LOVSearch(string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A5.get_master_table_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Nine slots. Because there is no return value, p_be_id takes index 0, so under
                // positional binding the call is made as a procedure rather than a function.
                OracleParameter[] oraParam = new OracleParameter[9];
                oraParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[0].Value = stringInfo[1];

                oraParam[1] = new OracleParameter("p_column_name", OracleDbType.Varchar2);
                oraParam[1].Value = stringColumnName;

                // The table name and the condition are declared with a size of 500, while the
                // column name has no explicit size.
                oraParam[2] = new OracleParameter("p_table_name", OracleDbType.Varchar2, 500);
                oraParam[2].Value = stringTableName;

                oraParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2, 500);
                oraParam[3].Value = stringCondition;

                oraParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordFrom;

                oraParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[5].Value = intRecordTo;

                // p_error_msg is bound ahead of the cursor and the count, in line with this
                // procedure's own parameter order.
                oraParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[6].Direction = ParameterDirection.InputOutput;
                oraParam[6].Value = stringErrorMsg;

                oraParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oraParam[7].Direction = ParameterDirection.Output;

                // The count is the last parameter here, unlike the PLO0901A4 calls, where it comes
                // before the cursor.
                oraParam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[8].Direction = ParameterDirection.Output;
                oraParam[8].Value = intTotalRecord;

                // The rows from p_cursor become the returned DataSet.
                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // The count is parsed only when the DataSet exists and holds at least one table.
                // Otherwise intTotalRecord stays 0 even though the status is SUCCESS.
                if (dataSet != null && dataSet.Tables.Count > 0)
                    Int32.TryParse(oraParam[8].Value.ToString(), out intTotalRecord);

                #region Free Resources
                oraParam = null;
                #endregion

                return dataSet;
            }
            catch (Exception jEx)
            {
                // Exceptions are reported through the same handler as the other methods.
                objCommonFunction.Exception(stringInfo, jEx, out stringStatus, out stringOutputResult);
                jEx = null;
                return null;
            }
            finally
            {
                #region Free Resources
                // The finally block only clears the local, so the returned DataSet is unaffected.
                dataSet = null;

                #endregion

            }
        }
    }
}
