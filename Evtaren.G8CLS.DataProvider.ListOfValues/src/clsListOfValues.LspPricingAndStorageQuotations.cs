/*
 * Wraps Oracle stored procedures from the PLO0901A6 and PKBL0201A0 packages that feed lookup lists
 * and an exchange-rate lookup. Each method writes the procedure name and command type into the
 * shared objODBManager, builds an OracleParameter array with the return value in slot 0, and hands
 * the array to the manager. The paged lookups call GetDataAdapter and read the p_count output back
 * as a total row count, while the rate lookup calls ReteriveData and reads the return value. Every
 * path ends with stringStatus and stringOutputResult assigned, either by the manager or by
 * objCommonFunction.Exception in the catch block, so callers must check stringStatus before
 * trusting the result.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region Public

        /// <summary>
        /// Pages through PLO0901A6.get_lsp_quotation_date for one transaction date and returns the
        /// page as a DataSet, with the total matching count in intRecordCount. It returns null
        /// whenever the manager reports a status other than "SUCCESS" or anything throws. In either
        /// case intRecordCount stays 0, because it is set before the try block.
        /// </summary>
        public DataSet PLO0901A6_GetLspQuotationDateR1V1(DateTime objDateTime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] oraParam;

            try
            {
                // The command name and type are stored on the shared manager rather than passed
                // with the call. They must be set before GetDataAdapter runs, and they only
                // describe the most recent call made through this instance.
                objODBManager._stringCommand = "PLO0901A6.get_lsp_quotation_date";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are twelve slots: the return value, six inputs, the count and cursor
                // outputs, and three error parameters. If a parameter is added, the array size and
                // every later index must shift with it.
                oraParam = new OracleParameter[12];

                // stringInfo must have at least two elements, because element 1 supplies p_be_id.
                // A shorter array throws IndexOutOfRangeException, and the catch block turns that
                // into a status and a null result.
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_trans_date", OracleDbType.Date);
                oraParam[2].Value = objDateTime;
                // p_from_rec_no and p_to_rec_no bound the page. For example, 21 and 40 ask for the
                // second page of twenty rows, while p_count still reports the full total for the
                // filter.
                oraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordFrom;
                oraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordTo;
                oraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[5].Value = stringExpression;
                oraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[6].Value = stringOrderBy;
                // p_count and p_cursor are output-only, so no values are set for them. The
                // procedure's rows come back through the ref cursor.
                oraParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[7].Direction = ParameterDirection.Output;
                oraParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[8].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput. They go in seeded from the class
                // fields stringErrorCode, stringErrorMsg and stringErrorDetails. The sizes 100 and
                // 4000 cap how much text the procedure can hand back in each one.
                oraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorCode;
                oraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorMsg;
                oraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorDetails;


                // Slot 0 is filled last but still sits first in the array, because the slots are
                // filled by index rather than appended.
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                // The DataSet created at the top of the method is replaced here, so the empty one
                // is never returned.
                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than the exact string "SUCCESS" counts as failure. The manager
                // has already filled stringStatus and stringOutputResult with its own details.
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read from the output parameter after the call. For example, if
                // p_count comes back as 137, intRecordCount becomes 137. If the text does not
                // parse, TryParse leaves intRecordCount at 0 and the DataSet is still returned.
                Int32.TryParse(oraParam[7].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception e)
            {
                // Exception fills both out parameters, so the caller sees a status and result even
                // after an unexpected error. The method then returns null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus,  out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                oraParam = null;
            }
        }
        /// <summary>
        /// Pages through PLO0901A6.get_terms_lov in the same way as the quotation-date lookup, but
        /// without a transaction date. Every parameter after p_be_id therefore sits one index
        /// lower, and the array has eleven slots.
        /// </summary>
        public DataSet PLO0901A6_GetTermsLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] oraParam;

            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_terms_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: the return value, five inputs, count, cursor and three error
                // parameters.
                oraParam = new OracleParameter[11];

                // As in the other lookups, stringInfo[1] is the business-entity value sent as
                // p_be_id.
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
                oraParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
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

                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // intRecordCount comes from index 6, the p_count slot of this array. For example,
                // if the terms list has 12 matches and the window is 1 to 10, the DataSet holds
                // that page while intRecordCount reads 12.
                Int32.TryParse(oraParam[6].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception e)
            {
                // On any exception, the shared handler sets the status and output result, and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                oraParam = null;
            }
        }

        /// <summary>
        /// Pages through PLO0901A6.get_party_lov. Its parameter layout matches the terms lookup
        /// slot for slot, so the count is read from index 6 as well.
        /// </summary>
        public DataSet PLO0901A6_GetPartyLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] oraParam;

            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_party_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Same eleven-slot layout as the terms lookup. Only the procedure name differs.
                oraParam = new OracleParameter[11];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[2].Value = intRecordFrom;
                oraParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordTo;
                // p_condition and p_order_by carry the caller's filter and sort text straight to
                // the procedure without changes.
                oraParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[4].Value = stringExpression;
                oraParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[5].Value = stringOrderBy;
                oraParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[6].Direction = ParameterDirection.Output;
                oraParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[7].Direction = ParameterDirection.Output;
                oraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[8].Direction = ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;
                oraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;
                // The error parameters take the last three slots, 8 to 10, seeded from the class
                // error fields.
                oraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;

                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                // Failure is signalled only through stringStatus. The null returned below tells
                // the caller nothing more than that.
                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads the p_count output from slot 6. intRecordCount becomes 0 when the value
                // does not parse as an integer.
                Int32.TryParse(oraParam[6].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception e)
            {
                // Both out parameters are set by the shared exception handler before null is
                // returned.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                oraParam = null;
            }
        }

        /// <summary>
        /// Asks the function PKBL0201A0.get_exrate_1 for a rate between two currencies on a date
        /// and returns it as a double. Unlike the lookups, it passes no paging, cursor or error
        /// parameters, and it calls ReteriveData instead of GetDataAdapter. It returns 0.00 on a
        /// failed status or an exception, so a caller can only tell a real zero from a failure by
        /// checking stringStatus.
        /// </summary>
        public double PKBL0201A0_GetExrateLOVR1V1(string stringID, DateTime objDateTime, string FromCurrency, string ToCurrency, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This starting value of 0.00 is what both failure paths return.
            double dblReturn = 0.00;

            OracleParameter[] oraParam;

            try
            {
                objODBManager._stringCommand = "PKBL0201A0.get_exrate_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Six slots: the return value plus five inputs. There are no output parameters
                // other than the return value.
                oraParam = new OracleParameter[6];

                // p_be_id again comes from stringInfo[1], so stringInfo needs at least two
                // elements. A shorter array ends in the catch block with a return of 0.00.
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringID;
                oraParam[3] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                oraParam[3].Value = FromCurrency;
                oraParam[4] = new OracleParameter("p_to_cur_id", OracleDbType.Varchar2);
                oraParam[4].Value = ToCurrency;
                oraParam[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                oraParam[5].Value = objDateTime;

                // The function result is bound as Oracle Decimal in slot 0, and the rate is read
                // from that slot after the call.
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Decimal, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                // ReteriveData executes the function without building a DataSet. The only data
                // that comes back is in the parameter array and the two out arguments.
                objODBManager.ReteriveData(oraParam, stringInfo, out stringStatus, out stringOutputResult);

                // On a non-"SUCCESS" status the method returns 0.00, with the manager's status and
                // messages left in the out parameters.
                if (stringStatus != "SUCCESS")
                    return dblReturn;

                dblReturn = Convert.ToDouble(oraParam[0].Value.ToString());

                return dblReturn;
            }
            catch (Exception c)
            {
                // The handler sets the status and output result, and the still-unchanged 0.00 is
                // returned.
                objCommonFunction.Exception(stringInfo, c, out stringStatus, out stringOutputResult);
                c = null;
                return dblReturn;
            }
            finally
            {
                oraParam = null;
            }
        }
        /// <summary>
        /// Pages through PLO0901A6.get_lsp_from_pricing, narrowed by LSP, service, and from and to
        /// service points on top of the usual filter, sort and record window. The four extra inputs
        /// push the count to slot 10 and the cursor to slot 11.
        /// </summary>
        public DataSet PLO0901A6_GetLspFromPricingR1V1(string stringLSP, string stringServiceID, string stringFromServicePoint, string stringToServicePoint, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] oraParam;

            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_lsp_from_pricing";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fifteen slots: the return value, nine inputs, count, cursor and three error
                // parameters.
                oraParam = new OracleParameter[15];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                // The four narrowing values go to slots 2 to 5, between p_be_id and the paging
                // window, in the order the procedure's parameters are listed here.
                oraParam[2] = new OracleParameter("p_lsp_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringLSP;
                oraParam[3] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                oraParam[3].Value = stringServiceID;
                oraParam[4] = new OracleParameter("p_from_ser_point", OracleDbType.Varchar2);
                oraParam[4].Value = stringFromServicePoint;
                oraParam[5] = new OracleParameter("p_to_ser_point", OracleDbType.Varchar2);
                oraParam[5].Value = stringToServicePoint;
                oraParam[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[6].Value = intRecordFrom;
                oraParam[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[7].Value = intRecordTo;
                oraParam[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[8].Value = stringExpression;
                oraParam[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[9].Value = stringOrderBy;
                oraParam[10] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[10].Direction = ParameterDirection.Output;
                oraParam[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[11].Direction = ParameterDirection.Output;
                oraParam[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[12].Direction = ParameterDirection.InputOutput;
                oraParam[12].Value = stringErrorCode;
                oraParam[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[13].Direction = ParameterDirection.InputOutput;
                oraParam[13].Value = stringErrorMsg;
                oraParam[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[14].Direction = ParameterDirection.InputOutput;
                oraParam[14].Value = stringErrorDetails;

                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                // The same manager call as the other lookups. Only the command name and the array
                // differ.
                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads the total matching count from slot 10. If the window is 1 to 25 and 40
                // rows match, the DataSet holds the first page and intRecordCount is 40.
                Int32.TryParse(oraParam[10].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception e)
            {
                // The exception handler fills the status and output result, and null is returned.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                oraParam = null;
            }
        }
        /// <summary>
        /// Pages through PLO0901A6.get_storage_qtn_others_lov for one storage quotation, customer,
        /// source currency and transaction date. The fifteen-slot layout matches the pricing
        /// lookup, so the count is also read from index 10.
        /// </summary>
        public DataSet PLO0901A6_GetStorageQtnOtherLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] oraParam;

            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_storage_qtn_others_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fifteen slots. The four quotation-specific inputs take slots 2 to 5, and the
                // paging window starts at slot 6.
                oraParam = new OracleParameter[15];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_strqtn_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringStrQtnID;
                oraParam[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oraParam[3].Value = stringCustomer;
                oraParam[4] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                oraParam[4].Value = stringFromCurrency;
                // The transaction date is bound as Oracle Date, so it is sent as a date value
                // rather than as formatted text.
                oraParam[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                oraParam[5].Value = ObjTransDate;
                oraParam[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[6].Value = intRecordFrom;
                oraParam[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[7].Value = intRecordTo;
                oraParam[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[8].Value = stringExpression;
                oraParam[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[9].Value = stringOrderBy;
                // The count and cursor outputs follow the filter and sort inputs at slots 10 and
                // 11.
                oraParam[10] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[10].Direction = ParameterDirection.Output;
                oraParam[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[11].Direction = ParameterDirection.Output;
                oraParam[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[12].Direction = ParameterDirection.InputOutput;
                oraParam[12].Value = stringErrorCode;
                oraParam[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[13].Direction = ParameterDirection.InputOutput;
                oraParam[13].Value = stringErrorMsg;
                oraParam[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[14].Direction = ParameterDirection.InputOutput;
                oraParam[14].Value = stringErrorDetails;

                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                // A non-"SUCCESS" status from this call gives a null return. The manager has
                // already filled the out parameters.
                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The total count comes from slot 10. It stays 0 when the output does not parse as
                // an integer.
                Int32.TryParse(oraParam[10].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception e)
            {
                // Any exception is passed to the shared handler, which sets the status and output
                // result.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                oraParam = null;
            }
        }

        /// <summary>
        /// Pages through PLO0901A6.get_storage_qtn_lme_lov. It takes the same inputs, in the same
        /// slots, as the other storage-quotation lookup, and only the procedure name differs. A
        /// change to one layout has to be made to both.
        /// </summary>
        public DataSet PLO0901A6_GetStorageQtnLmeLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] oraParam;

            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_storage_qtn_lme_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fifteen slots, laid out index for index like the other storage-quotation lookup.
                oraParam = new OracleParameter[15];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                // The quotation id, customer, currency and date go to slots 2 to 5, in the same
                // order as the other storage-quotation lookup.
                oraParam[2] = new OracleParameter("p_strqtn_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringStrQtnID;
                oraParam[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oraParam[3].Value = stringCustomer;
                oraParam[4] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                oraParam[4].Value = stringFromCurrency;
                oraParam[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                oraParam[5].Value = ObjTransDate;
                oraParam[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[6].Value = intRecordFrom;
                oraParam[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[7].Value = intRecordTo;
                oraParam[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[8].Value = stringExpression;
                oraParam[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[9].Value = stringOrderBy;
                oraParam[10] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[10].Direction = ParameterDirection.Output;
                oraParam[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[11].Direction = ParameterDirection.Output;
                oraParam[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[12].Direction = ParameterDirection.InputOutput;
                oraParam[12].Value = stringErrorCode;
                oraParam[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[13].Direction = ParameterDirection.InputOutput;
                oraParam[13].Value = stringErrorMsg;
                oraParam[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[14].Direction = ParameterDirection.InputOutput;
                oraParam[14].Value = stringErrorDetails;

                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                // The manager runs get_storage_qtn_lme_lov with this array and returns its
                // DataSet.
                dataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // intRecordCount takes the parsed p_count value, or 0 if it does not parse.
                Int32.TryParse(oraParam[10].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception e)
            {
                // The shared handler assigns the status and output result, and the method returns
                // null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                oraParam = null;
            }
        }
        #endregion Public section
    }


}
