/*
 * Fetches business-unit lookup lists (by country location, party role, party relation and
 * department) and paged lookups for load job numbers, GRN job files and warehouse receipt issue
 * and cancellation products, each through one Oracle stored procedure. Every method writes its
 * procedure name and command type into the shared objODBManager, fills an OracleParameter array
 * whose slot 0 is the return value and slot 1 the business entity from stringInfo[1], then calls
 * objODBManager.GetDataAdapter. Only a "SUCCESS" status returns the data set; any other status or
 * a caught exception yields null, with status and messages in the out arguments. The paged methods
 * also copy the procedure's p_count output into intRecordCount.
 */
using System;
using Evtaren.G8.DbManager;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Returns the business-unit list for one country and country location by running
        /// PLO0901A5.get_cty_loc_lov. stringInfo must have at least two elements because its second
        /// element is sent as the business entity.
        /// </summary>
        public DataSet PLO0901A5_GetCountryLocBusinessUnitListsR1V1(string stringCountryID, string stringCountryLocID, string[] stringInfo, out string  stringStatus, out string[] stringOutputResult)
        {
            // objODBManager is a shared field, so each method sets its procedure name and command
            // type on it before calling GetDataAdapter instead of passing them in the call. Here
            // this happens before the try block, so a failure at this point is not handled by the
            // catch below.
            objODBManager._stringCommand = "PLO0901A5.get_cty_loc_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            // Starts as null so the finally block can clear it even when the array was never
            // created.
            OracleParameter[] objOracleParameters =null;
            // This empty data set is replaced by GetDataAdapter's result on the normal path; every
            // failure path returns null instead, so it is never handed back as it stands.
            DataSet objDataSet= new DataSet();

            try
            {
                // Eight slots: return value, business entity, country ID, country location ID,
                // cursor and three error strings. Every slot is filled before GetDataAdapter
                // receives the array; a slot left unassigned would be a null entry.
                objOracleParameters = new OracleParameter[8];

                // stringInfo[1] throws IndexOutOfRangeException if stringInfo has fewer than two
                // elements, and that exception type is not one this method catches.
                objOracleParameters[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);                
                objOracleParameters[1].Value = stringInfo[1];

                objOracleParameters[2] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringCountryID;

                objOracleParameters[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameters[3].Value = stringCountryLocID;

                // Declared Output only, so no value is assigned to it before the call.
                objOracleParameters[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[4].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput, so the current values of
                // stringErrorCode, stringErrorMsg and stringErrorDetails are sent in and the
                // procedure may overwrite them. The sizes 100 and 4000 set the length of text that
                // can come back.
                objOracleParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[5].Direction = ParameterDirection.InputOutput;
                objOracleParameters[5].Value = stringErrorCode;

                objOracleParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[6].Direction = ParameterDirection.InputOutput;
                objOracleParameters[6].Value = stringErrorMsg;

                objOracleParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorDetails;

                // Created last but stored in slot 0, so the return value sits first in the array,
                // ahead of the inputs. It is a Varchar2 return of up to 255 characters.
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the command set on objODBManager with these parameters. It
                // reports the outcome through stringStatus and stringOutputResult, which this
                // method passes straight through to its own caller.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than the exact string "SUCCESS", case included, discards the
                // data set and returns null. Callers read stringStatus and stringOutputResult to
                // learn why.
                if (stringStatus != "SUCCESS") return null;
                return objDataSet;
            }
            catch (NullReferenceException objException)
            {
                // Only NullReferenceException is caught here, for example from a null stringInfo.
                // objCommonFunction.Exception fills both out arguments, which the compiler
                // requires on every return path; other exception types propagate to the caller.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Drops this method's reference to the parameter array whether the call returned,
                // failed or threw.
                objOracleParameters = null;
            }
        }

        /// <summary>
        /// Same flow as the country-location lookup, but runs PLO0901A5.get_party_role_lov. The
        /// party ID goes in slot 2 as p_party_id and the party role ID in slot 3 as p_id.
        /// </summary>
        public DataSet PLO0901A5_GetPartyRoleBusinessUnitListsR1V1(string stringPartyID, string stringPartyRoleID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objODBManager._stringCommand = "PLO0901A5.get_party_role_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objOracleParameters = null;
            DataSet objDataSet = new DataSet();

            try
            {
                objOracleParameters = new OracleParameter[8];

                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];

                // p_party_id and p_id carry the caller's strings unchanged; null or empty values
                // are passed as given, with no check on this side.
                objOracleParameters[2] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringPartyID;

                objOracleParameters[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameters[3].Value = stringPartyRoleID;
                
                objOracleParameters[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[4].Direction = ParameterDirection.Output;

                objOracleParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[5].Direction = ParameterDirection.InputOutput;
                objOracleParameters[5].Value = stringErrorCode;

                objOracleParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[6].Direction = ParameterDirection.InputOutput;
                objOracleParameters[6].Value = stringErrorMsg;

                objOracleParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorDetails;

                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                // As in the other lookups, a non-"SUCCESS" status returns null even when
                // GetDataAdapter produced a data set.
                if (stringStatus != "SUCCESS") return null;
                return objDataSet;
            }
            catch (NullReferenceException objException)
            {
                // Catches only NullReferenceException. An IndexOutOfRangeException from a short
                // stringInfo is not handled here and reaches the caller.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameters = null;
            }
        }

        /// <summary>
        /// Runs PLO0901A5.get_party_relation_lov. The parameter layout matches the party-role
        /// lookup exactly, with stringPartyRelID in place of the role ID as p_id, so the two differ
        /// only in procedure name and in what p_id holds.
        /// </summary>
        public DataSet PLO0901A5_GetPartyRelBusinessUnitListsR1V1(string stringPartyID, string stringPartyRelID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objODBManager._stringCommand = "PLO0901A5.get_party_relation_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objOracleParameters = null;
            DataSet objDataSet = new DataSet();

            try
            {
                objOracleParameters = new OracleParameter[8];

                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];

                objOracleParameters[2] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringPartyID;

                objOracleParameters[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // p_id here is the party relation ID, sent under the same parameter name that the
                // other A5 lookups use for their own IDs.
                objOracleParameters[3].Value = stringPartyRelID;

                objOracleParameters[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[4].Direction = ParameterDirection.Output;

                objOracleParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[5].Direction = ParameterDirection.InputOutput;
                objOracleParameters[5].Value = stringErrorCode;

                objOracleParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[6].Direction = ParameterDirection.InputOutput;
                objOracleParameters[6].Value = stringErrorMsg;

                objOracleParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorDetails;

                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                // The result and status pass through from GetDataAdapter in the same way as in the
                // other A5 lookups.
                if (stringStatus != "SUCCESS") return null;
                return objDataSet;
            }
            catch (NullReferenceException objException)
            {
                // On a caught NullReferenceException, the status and output messages come from
                // objCommonFunction.Exception and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameters = null;
            }
        }

        /// <summary>
        /// The department lookup through PLO0901A5.get_department_lov takes a single ID, so its
        /// array has seven slots instead of eight. Every later parameter sits one index lower: the
        /// cursor is at 3, and the error code, message and details are at 4, 5 and 6.
        /// </summary>
        public DataSet PLO0901A5_GetDepartmentBusinessUnitListsR1V1(string stringDepID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objODBManager._stringCommand = "PLO0901A5.get_department_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objOracleParameters = null;
            DataSet objDataSet = new DataSet();

            try
            {
                // Seven slots: return value, business entity, department ID, cursor and three
                // error strings.
                objOracleParameters = new OracleParameter[7];

                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];

                // stringDepID goes as p_id and is the only lookup key besides the business entity.
                objOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringDepID;
                              
                // The cursor is at index 3 here, not 4 as in the two-key lookups. Parameter code
                // copied between methods needs its indices adjusted to match the array size.
                objOracleParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[3].Direction = ParameterDirection.Output;

                objOracleParameters[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[4].Direction = ParameterDirection.InputOutput;
                objOracleParameters[4].Value = stringErrorCode;

                objOracleParameters[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[5].Direction = ParameterDirection.InputOutput;
                objOracleParameters[5].Value = stringErrorMsg;

                objOracleParameters[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[6].Direction = ParameterDirection.InputOutput;
                objOracleParameters[6].Value = stringErrorDetails;

                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // Same pass-through as the other lookups: the status and messages come from
                // GetDataAdapter, and the data set is returned only on "SUCCESS".
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                return objDataSet;
            }
            catch (NullReferenceException objException)
            {
                // Only NullReferenceException is handled here. On it, the out arguments come from
                // objCommonFunction.Exception and null is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameters = null;
            }
        }
        #region Whse Receipt
        /// <summary>
        /// Paged lookup for load job numbers via PLO0901A7.get_load_job_no_lov. The caller passes a
        /// filter expression, an order-by text and a record range, and gets back the data set plus
        /// the count the procedure returns in p_count, copied into intRecordCount.
        /// </summary>
        public DataSet PLO0901A7_GetLoadJobNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by GetDataAdapter's result on success; every other exit returns null.
            DataSet objDataSet = new DataSet();
            // Set to 0 first so intRecordCount has a value on every exit, including the null
            // returns on a failed status or an exception.
            intRecordCount = 0;
            OracleParameter[] objOracleParameters = null;
            try
            {
                // Unlike the A5 lookups, the command is set inside the try block, so any exception
                // from this point on reaches the general catch below.
                objODBManager._stringCommand = "PLO0901A7.get_load_job_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots: return value, business entity, record from, record to, condition,
                // order-by, count, cursor and the three error strings.
                objOracleParameters = new OracleParameter[11];

                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];

                // The record bounds go to the procedure as Int32 values, unchanged. For rows 1 to
                // 20 the caller passes 1 and 20; nothing here stops from exceeding to, or either
                // bound being negative.
                objOracleParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[2].Value = intRecordFrom;

                objOracleParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[3].Value = intRecordTo;

                // stringExpression and stringOrderBy are sent as the text parameters p_condition
                // and p_order_by; this method neither inspects nor alters them.
                objOracleParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[4].Value = stringExpression;

                objOracleParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[5].Value = stringOrderBy;

                // p_count is Output, so the 0 assigned as its value is not sent in. After the
                // call, the procedure's count is found in this parameter's Value and read back
                // below.
                objOracleParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[6].Direction = ParameterDirection.Output;
                objOracleParameters[6].Value = intRecordCount;

                // Slot 7, after the count: the ref cursor for this lookup.
                objOracleParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[7].Direction = ParameterDirection.Output;

                objOracleParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[8].Direction = ParameterDirection.InputOutput;
                objOracleParameters[8].Value = stringErrorCode;

                objOracleParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[9].Direction = ParameterDirection.InputOutput;
                objOracleParameters[9].Value = stringErrorMsg;

                objOracleParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[10].Direction = ParameterDirection.InputOutput;
                objOracleParameters[10].Value = stringErrorDetails;

                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter fills stringStatus and stringOutputResult, which are passed
                // straight through to the caller.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // The count is read only after a successful status. TryParse on Value.ToString()
                // leaves intRecordCount at 0 if the text is not a whole number; a returned 57, for
                // example, gives "57" and then 57. A null Value would throw here, and the catch
                // below turns that into a null result.
                int.TryParse(objOracleParameters[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception objException)
            {
                // Any exception is caught here, including one from a short or null stringInfo. It
                // is routed through objCommonFunction.Exception to fill the status and output, and
                // intRecordCount stays 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clears the local reference to the parameter array on every exit path.
                objOracleParameters = null;
            }
        }
        /// <summary>
        /// Paged GRN job file lookup with the same inputs, eleven-slot layout and count handling as
        /// the load job lookup. It differs in the procedure it runs and in the name of its cursor
        /// parameter.
        /// </summary>
        public DataSet PLO0901A7_GetGRNJobFileNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOracleParameters = null;
            try
            {
                // This method calls a procedure in package PLO0901A4, not PLO0901A7 like the other
                // paged lookups.
                objODBManager._stringCommand = "PLO0901A4.get_grn_job_file_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameters = new OracleParameter[11];

                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];

                objOracleParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[2].Value = intRecordFrom;

                objOracleParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[3].Value = intRecordTo;

                objOracleParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[4].Value = stringExpression;

                objOracleParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[5].Value = stringOrderBy;

                objOracleParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[6].Direction = ParameterDirection.Output;
                objOracleParameters[6].Value = intRecordCount;

                // The ref cursor parameter here is named grn_job_order, not p_cursor as in every
                // other method in this file.
                objOracleParameters[7] = new OracleParameter("grn_job_order", OracleDbType.RefCursor, 950);
                objOracleParameters[7].Direction = ParameterDirection.Output;

                objOracleParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[8].Direction = ParameterDirection.InputOutput;
                objOracleParameters[8].Value = stringErrorCode;

                objOracleParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[9].Direction = ParameterDirection.InputOutput;
                objOracleParameters[9].Value = stringErrorMsg;

                objOracleParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[10].Direction = ParameterDirection.InputOutput;
                objOracleParameters[10].Value = stringErrorDetails;

                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Reached only on "SUCCESS", so the count is parsed exactly as in the load job
                // lookup: a non-numeric value leaves intRecordCount at 0.
                if (stringStatus == "SUCCESS") int.TryParse(objOracleParameters[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception objException)
            {
                // Handles every exception type. The out arguments come from
                // objCommonFunction.Exception, intRecordCount stays 0, and null is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameters = null;
            }
        }
        #endregion

        #region Whse Issue

        /// <summary>
        /// Paged product lookup for warehouse receipt issue through
        /// PLO0901A7.get_whse_receipt_issue_lov. Its inputs, parameter slots and count handling
        /// match the load job lookup.
        /// </summary>
        public DataSet PLO0901A7_GetWhseRcptIssuePdtLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOracleParameters = null;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_whse_receipt_issue_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Same eleven-slot order as the other paged lookups, so the count is at slot 6 and
                // the cursor at slot 7.
                objOracleParameters = new OracleParameter[11];

                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];

                objOracleParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[2].Value = intRecordFrom;

                objOracleParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[3].Value = intRecordTo;

                objOracleParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[4].Value = stringExpression;

                objOracleParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[5].Value = stringOrderBy;

                // p_count at slot 6 is the slot read back after a successful call; moving it would
                // require changing the read below as well.
                objOracleParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[6].Direction = ParameterDirection.Output;
                objOracleParameters[6].Value = intRecordCount;

                objOracleParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[7].Direction = ParameterDirection.Output;

                objOracleParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[8].Direction = ParameterDirection.InputOutput;
                objOracleParameters[8].Value = stringErrorCode;

                objOracleParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[9].Direction = ParameterDirection.InputOutput;
                objOracleParameters[9].Value = stringErrorMsg;

                objOracleParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[10].Direction = ParameterDirection.InputOutput;
                objOracleParameters[10].Value = stringErrorDetails;

                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Copies the procedure's count from slot 6 once the status is "SUCCESS"; it stays
                // 0 if the value does not parse as an integer.
                int.TryParse(objOracleParameters[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception objException)
            {
                // Any exception leads here. The status and output come from
                // objCommonFunction.Exception, and the method returns null with intRecordCount at
                // 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameters = null;
            }
        }
        #endregion

        #region Whse Cancellation
        /// <summary>
        /// Paged product lookup for warehouse receipt cancellation through
        /// PLO0901A7.get_whse_receipt_cacel_lov. It uses the same eleven-slot layout, record range,
        /// condition and order-by inputs as the issue lookup.
        /// </summary>
        public DataSet PLO0901A7_GetWhseRcptCancelPdtLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOracleParameters = null;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_whse_receipt_cacel_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameters = new OracleParameter[11];

                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];

                objOracleParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[2].Value = intRecordFrom;

                objOracleParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[3].Value = intRecordTo;

                objOracleParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[4].Value = stringExpression;

                objOracleParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[5].Value = stringOrderBy;

                // Output count parameter at slot 6, read back after a successful call in the same
                // way as in the other paged lookups.
                objOracleParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[6].Direction = ParameterDirection.Output;
                objOracleParameters[6].Value = intRecordCount;

                objOracleParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[7].Direction = ParameterDirection.Output;

                objOracleParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[8].Direction = ParameterDirection.InputOutput;
                objOracleParameters[8].Value = stringErrorCode;

                objOracleParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[9].Direction = ParameterDirection.InputOutput;
                objOracleParameters[9].Value = stringErrorMsg;

                objOracleParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[10].Direction = ParameterDirection.InputOutput;
                objOracleParameters[10].Value = stringErrorDetails;

                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Reached only on "SUCCESS"; the count parsed from slot 6 becomes intRecordCount,
                // or 0 if the text is not a whole number.
                if (stringStatus == "SUCCESS") int.TryParse(objOracleParameters[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception objException)
            {
                // Every exception type is caught. objCommonFunction.Exception supplies the status
                // and output messages, and null is returned with intRecordCount still 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameters = null;
            }
        }
        #endregion

    }
}
