/*
 * Looks up paged lists of values for recurring-invoice scheduling and despatch collection notes by
 * calling Oracle stored procedures through the shared objODBManager. Each method writes a
 * procedure name and the StoredProcedure command type onto objODBManager. It then builds a fixed
 * array of OracleParameter objects whose slot 0 is the return value and hands that array, with
 * stringInfo, to GetDataAdapter. The business entity id is always read from stringInfo[1], and the
 * caller's condition text and record bounds are passed through unchanged. On a "SUCCESS" status
 * the DataSet is returned and intRecordCount is parsed from the p_count output; any other status
 * or a thrown exception gives null, with stringStatus and stringOutputResult describing the
 * outcome.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region PKG-CAC-PLO0901-Periodic Schedule Of Recurring Invoices
       
        /// <summary>
        /// Fetches sales quotations for one customer as of a transaction date. Callers must test
        /// the result for null: null means either the status was not "SUCCESS" or an exception
        /// occurred. In both cases intRecordCount stays 0, because it is set before the try block
        /// and only overwritten after a successful call.
        /// </summary>
        public DataSet PLO0901A4_GetSalesQtnListR1V1(string stringCustomer, DateTime objDateTimeTransDate, string stringExpression, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // The command name and type live on the shared objODBManager instead of being
                // passed to GetDataAdapter, so both assignments must come before that call in the
                // same method; each method here overwrites them with its own values.
                objODBManager._stringCommand = "PLO0901A4.get_sales_qtn_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Twelve slots, and every one is assigned below; a slot left unassigned would stay
                // null in the array handed to GetDataAdapter. The slot indexes fix the parameter
                // order and the order of the assignments does not, which is why the return value
                // is created last yet sits at index 0.
                OracleParameter[] objParameter = new OracleParameter[12];
                // stringInfo must hold at least two elements. A shorter array throws
                // IndexOutOfRangeException here, inside the try, so the catch reports it and the
                // method returns null.
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringCustomer;
                // The transaction date is bound as an Oracle DATE from the DateTime exactly as
                // given.
                objParameter[3] = new OracleParameter("p_trans_date", OracleDbType.Date);
                objParameter[3].Value = objDateTimeTransDate;
                // The int record bounds widen to Int64 without loss. They reach the procedure as
                // they are, with no check here that intRecordFrom is not greater than intRecordTo.
                objParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                objParameter[4].Value = intRecordFrom;
                objParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                objParameter[5].Value = intRecordTo;
                objParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[6].Value = stringExpression;
                // p_count is output only; it is seeded with intRecordCount, which is still 0 at
                // this point, and the real count is read back from this same parameter after the
                // call.
                objParameter[7] = new OracleParameter("p_count", OracleDbType.Int64);
                objParameter[7].Direction = ParameterDirection.Output;
                objParameter[7].Value = intRecordCount;
                // The RefCursor is an output parameter; this method reads nothing from it
                // directly, only the DataSet from GetDataAdapter and the p_count value.
                objParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[8].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput, seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails with sizes of 100, 4000
                // and 4000. This method does not read them back after the call.
                objParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorCode;
                objParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorMsg;
                objParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[11].Direction = ParameterDirection.InputOutput;
                objParameter[11].Value = stringErrorDetails;
                // Declared with ReturnValue direction, so it carries the procedure's result, not
                // an argument; it is not read after the call.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter must assign stringStatus and stringOutputResult as out parameters
                // on every normal return, so both have values before the status test.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than the exact, case-sensitive string "SUCCESS" ends the method
                // with null and leaves intRecordCount at 0. Callers must then read stringStatus
                // and stringOutputResult to learn why.
                if (stringStatus != "SUCCESS") return null;
                // The output value is turned into text and parsed. A count returned as 135 gives
                // "135" and intRecordCount 135, while text that does not parse as an int makes
                // TryParse set intRecordCount to 0 without throwing.
                int.TryParse(objParameter[7].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception ex)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception and stringInfo. This is how the out parameters get values when the
                // failure happens before GetDataAdapter could set them.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on all three exits (success, a non-success status and an exception), so
                // DisposeConnection is called with stringInfo however the method ends, even after
                // an early return of null.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Fetches price books as of a transaction date. There is no customer argument, so every
        /// slot after p_be_id sits one index lower than in the quotation lookup above, and the
        /// count is read from slot 6.
        /// </summary>
        public DataSet PLO0901A4_GetPriceBookListR1V1(DateTime objDateTimeTransDate, string stringExpression,  string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_Price_book_lov_1";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Eleven slots, 0 to 10, all assigned. Adding a parameter means growing this size
                // and shifting the later indexes, including the one read for the count.
                OracleParameter[] objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_trans_date", OracleDbType.Date);
                objParameter[2].Value = objDateTimeTransDate;
                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                objParameter[3].Value = intRecordFrom;
                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                objParameter[4].Value = intRecordTo;
                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[5].Value = stringExpression;
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int64);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[6].Value = intRecordCount;
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[7].Direction = ParameterDirection.Output;
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // Same contract as the quotation lookup: null on any status other than "SUCCESS",
                // and the DataSet otherwise.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Index 6 must stay in step with the p_count slot above; reading a different slot
                // would parse whatever value that parameter holds.
                int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Like the quotation lookup, this method calls DisposeConnection on every exit
                // path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Fetches the salesmen list. It takes no date or customer, so the entity id, the record
        /// bounds and the condition text are its only inputs to the procedure.
        /// </summary>
        public DataSet PLO0901A4_GetSalesMenLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            // Declared outside the try so that the finally block can reach it; assigning null
            // there is allowed even though the array is only created inside the try.
            OracleParameter[] objParameter;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_salesmen_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Ten slots, 0 to 9. Without date or customer parameters, p_count falls to slot 5
                // and the cursor to slot 6.
                objParameter = new OracleParameter[10];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                objParameter[2].Value = intRecordFrom;
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                objParameter[3].Value = intRecordTo;
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;
                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int64);
                objParameter[5].Direction = ParameterDirection.Output;
                objParameter[5].Value = intRecordCount;
                // The cursor output is bound under the name p_sup_product with size 950, and, as
                // in the other methods, it is not read directly here.
                objParameter[6] = new OracleParameter("p_sup_product", OracleDbType.RefCursor, 950);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorCode;
                objParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorMsg;
                objParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // The status check that follows decides between returning null and returning this
                // DataSet.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Only reached on "SUCCESS". The count comes from slot 5 because this procedure
                // has neither date nor customer, so p_count comes right after p_condition.
                if (stringStatus == "SUCCESS") int.TryParse(objParameter[5].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The finally block here only clears the local array reference; this method makes
                // no DisposeConnection call.
                objParameter = null;
            }
        }
        #endregion
        #region PKG-CAC-PKWM0911-Despatch Collection Note
        /// <summary>
        /// Calls PKWM0911A0.get_sono_lov with the same layout as the salesmen lookup: entity id,
        /// record bounds and condition, then p_count at slot 5 and the cursor at slot 6.
        /// </summary>
        public DataSet PKWM0911A0_GetSONumberLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParameter;
            try
            {
                // Overwrites whatever command name an earlier method left on objODBManager. Both
                // settings must be in place before GetDataAdapter runs.
                objODBManager._stringCommand = "PKWM0911A0.get_sono_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                objParameter = new OracleParameter[10];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                objParameter[2].Value = intRecordFrom;
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                objParameter[3].Value = intRecordTo;
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;
                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int64);
                objParameter[5].Direction = ParameterDirection.Output;
                objParameter[5].Value = intRecordCount;
                // Here the cursor is bound as p_cursor, size 950.
                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorCode;
                objParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorMsg;
                objParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // A successful call whose p_count text does not parse still returns the DataSet,
                // with intRecordCount 0. A count of 0 therefore does not by itself signal failure;
                // stringStatus does.
                if (stringStatus == "SUCCESS") int.TryParse(objParameter[5].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Only the local reference is cleared. The command name and type set above stay on
                // objODBManager until another method overwrites them.
                objParameter = null;
            }
        }
        /// <summary>
        /// Lists jobs for one id given in stringID, which is bound as p_id right after the entity
        /// id. This moves the record bounds, condition and p_count one slot later than in
        /// get_sono_lov, so the count is read from slot 6 and the cursor sits at slot 7.
        /// </summary>
        public DataSet PKWM0911A0_GetSOJobLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParameter;
            try
            {
                objODBManager._stringCommand = "PKWM0911A0.get_sojob_list";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                // stringID is passed as given, with no check here.
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringID;
                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                objParameter[3].Value = intRecordFrom;
                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                objParameter[4].Value = intRecordTo;
                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[5].Value = stringExpression;
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int64);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[6].Value = intRecordCount;
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[7].Direction = ParameterDirection.Output;
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // The same stringInfo goes to GetDataAdapter that supplied the entity id in slot
                // 1.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Only reached on "SUCCESS". Slot 6 is p_count in this layout, so an output of 42
                // yields intRecordCount 42.
                if (stringStatus == "SUCCESS") int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception ex)
            {
                // Handles exceptions from any step, including a too-short stringInfo or a failure
                // inside GetDataAdapter, and reports them through stringStatus and
                // stringOutputResult.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clears only the local array; no DisposeConnection call is made here.
                objParameter = null;
            }
        }
        /// <summary>
        /// Calls PKWM0911A0.get_grnno_lov with exactly the layout of get_sono_lov: ten slots,
        /// p_count at 5 and the cursor at 6. The two methods differ only in the command name set
        /// below.
        /// </summary>
        public DataSet PKWM0911A0_GetGrnNumberLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParameter;
            try
            {
                // Must be set before GetDataAdapter, as in every method here, because the command
                // name is read from the shared objODBManager.
                objODBManager._stringCommand = "PKWM0911A0.get_grnno_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                objParameter = new OracleParameter[10];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                objParameter[2].Value = intRecordFrom;
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                objParameter[3].Value = intRecordTo;
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;
                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int64);
                objParameter[5].Direction = ParameterDirection.Output;
                objParameter[5].Value = intRecordCount;
                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorCode;
                objParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorMsg;
                objParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Only reached on "SUCCESS"; slot 5 is p_count in this ten-slot layout.
                if (stringStatus == "SUCCESS") int.TryParse(objParameter[5].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception ex)
            {
                // Sets the out parameters when an exception occurs; the method then returns null
                // with intRecordCount still 0.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clears only the local array reference.
                objParameter = null;
            }
        }
        /// <summary>
        /// Calls PKWM0911A0.get_grnjob_list with the layout of get_sojob_list: p_id at slot 2,
        /// p_count at 6 and the cursor at 7. Only the command name differs.
        /// </summary>
        public DataSet PKWM0911A0_GetGrnJobLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParameter;
            try
            {
                objODBManager._stringCommand = "PKWM0911A0.get_grnjob_list";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                // stringID is bound as p_id unchanged; keeping it at slot 2 holds every later
                // index, including the count at 6, in place.
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringID;
                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                objParameter[3].Value = intRecordFrom;
                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                objParameter[4].Value = intRecordTo;
                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[5].Value = stringExpression;
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int64);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[6].Value = intRecordCount;
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[7].Direction = ParameterDirection.Output;
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // The returned DataSet is kept only when the status that follows is "SUCCESS".
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Only reached on "SUCCESS". The count is parsed from slot 6, and text that does
                // not parse leaves intRecordCount at 0.
                if (stringStatus == "SUCCESS") int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception ex)
            {
                // Fills stringStatus and stringOutputResult from the exception and stringInfo
                // before the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // As in the other despatch lookups, the finally block only clears the local array
                // reference.
                objParameter = null;
            }
        }
    #endregion
    }
}
