/*
 * Fetches paged list-of-values data from Oracle stored procedures and returns each result as a
 * DataSet, along with a row count and status outputs. Each method stores a package.procedure name
 * and the StoredProcedure command type on the shared objODBManager. It then builds an
 * OracleParameter array and passes that array with stringInfo to GetDataAdapter. The array holds
 * the value of stringInfo[1], any method-specific filters, the row window, the condition and order
 * text, a count output, a ref cursor, three input-output error fields and a return value in slot
 * 0. When the status is the SUCCESS text, the method reads the count back and returns the data.
 * Any other status returns null, and any exception is passed to objCommonFunction.Exception, which
 * fills the status outputs, and the method returns null.
 */
#region NameSpaces

using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

#endregion  

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Returns the rows of PLO0901A9.get_system_reserved_lov for one ISN id within the window
        /// intRecordFrom..intRecordTo, or null. On every return path stringStatus and
        /// stringOutputResult are assigned, either by GetDataAdapter or by
        /// objCommonFunction.Exception in a catch block.
        /// </summary>
        public DataSet PLO0901A9_GetSysReservedLOVR1V1(string stringISNID,
                string stringExpression, string stringOrderBy,
                string[] stringInfo, int intRecordFrom,
                int intRecordTo, out int intRecordCount,
                out string stringStatus, out string[] stringOutputResult)
        {
            #region Local Declaration

            // This empty DataSet only gives the variable a starting value. GetDataAdapter's result
            // replaces it, and no failure path returns it.
            DataSet objDS = new DataSet();
            // Set before anything can throw, so the count reads 0 whenever the method returns
            // null.
            intRecordCount = 0;

            #endregion

            try
            {
                #region STORED PROCEDURE EXECUTION

                //Setting database procedure name
                objODBManager._stringCommand = "PLO0901A9.get_system_reserved_lov";

                //To notify the ODBManager that it is going to execute a procedure
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                //Parameter Collection Initializing..., 7th element receive count
                OracleParameter[] objOraParm = new OracleParameter[12];

                // stringInfo must have at least two elements, because element 1 is sent as
                // p_be_id. A null array throws NullReferenceException, which the first catch
                // takes. An array of length 0 or 1 throws IndexOutOfRangeException, which the
                // general catch takes.
                objOraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParm[1].Value = stringInfo[1];

                // This is the method's single specific filter. The slot layout is 1 + extras + 5,
                // so one extra filter puts p_count at index 7 and makes the array length 12 (11 +
                // 1).
                objOraParm[2] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                objOraParm[2].Value = stringISNID;

                // The row window is passed exactly as the caller gave it. Nothing here checks that
                // from is no greater than to or that either value is positive.
                objOraParm[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParm[3].Value = intRecordFrom;

                objOraParm[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParm[4].Value = intRecordTo;

                // The condition text is bound as a Varchar2 parameter value. It is not
                // concatenated into the command text here.
                objOraParm[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParm[5].Value = stringExpression;

                objOraParm[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParm[6].Value = stringOrderBy;

                // The 0 assigned here is only the value held before execution. The count written
                // by the procedure is read from this same slot after GetDataAdapter returns.
                objOraParm[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParm[7].Direction = ParameterDirection.Output;
                objOraParm[7].Value = intRecordCount;

                // The cursor slot is output only and gets no value before the call.
                objOraParm[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParm[8].Direction = ParameterDirection.Output;

                // The three InputOutput error parameters are seeded from the instance fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. The sizes 100 and 4000
                // set how much text each can hold when it comes back.
                objOraParm[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParm[9].Direction = ParameterDirection.InputOutput;
                objOraParm[9].Value = stringErrorCode;

                objOraParm[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[10].Direction = ParameterDirection.InputOutput;
                objOraParm[10].Value = stringErrorMsg;

                objOraParm[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParm[11].Direction = ParameterDirection.InputOutput;
                objOraParm[11].Value = stringErrorDetails;

                // This parameter is created last but stored in slot 0, so the return-value
                // parameter comes before every named parameter in the array passed on.
                objOraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParm[0].Direction = ParameterDirection.ReturnValue;

                // The procedure name and command type reach GetDataAdapter only through the two
                // objODBManager fields set above, so those assignments must come before this call.
                // The call also assigns both status outputs.
                objDS = objODBManager.GetDataAdapter(objOraParm, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than the SUCCESS text returns null with the count still 0.
                // stringStatus and stringOutputResult are left as GetDataAdapter set them.
                if (stringStatus != StatusMsg.SUCCESS.ToString())
                    return null;

                // The count's text is parsed without throwing. For example, "42" gives 42, while
                // text that is not an integer leaves intRecordCount at 0. A null Value would throw
                // NullReferenceException on ToString and end in the first catch, returning null.
                int.TryParse(objOraParm[7].Value.ToString(), out intRecordCount);

                return objDS;
                #endregion
            }
            catch (NullReferenceException nullEx)
            {
                // objCommonFunction.Exception assigns both status outputs from the caught
                // exception. That is how this path meets the method's out-parameter obligations.
                objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);

                // Only the local reference is cleared. Nothing the caller sees changes.
                nullEx = null;
                return null;
            }
            catch (Exception ex)
            {
                // Handles every other exception type, including IndexOutOfRangeException from a
                // short stringInfo. The outcome is the same as the branch above: status from
                // Exception, a null return and a count of 0.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);

                ex = null;
                return null;
            }
            finally
            {
                // finally runs after the return value has already been taken, so clearing objDS
                // here does not affect the DataSet the caller receives.
                objDS = null;
            }
        }

        /// <summary>
        /// Follows the same flow as the ISN-id method but calls
        /// PLO0901A7.get_inv_item_with_whcancelid, with stringWOID as its single filter. Because
        /// there is one extra filter, the slot layout matches exactly: count at index 7 and 12
        /// parameters in total.
        /// </summary>
        public DataSet PLO0901A7_GetInvWarrantCancelLOVR1V1(string stringWOID,
                string stringExpression, string stringOrderBy,
                string[] stringInfo, int intRecordFrom,
                int intRecordTo, out int intRecordCount,
                out string stringStatus, out string[] stringOutputResult)
        {
            #region Local Declaration

            DataSet objDS = new DataSet();
            intRecordCount = 0;

            #endregion

            try
            {
                #region STORED PROCEDURE EXECUTION

                //Setting database procedure name
                objODBManager._stringCommand = "PLO0901A7.get_inv_item_with_whcancelid";

                //To notify the ODBManager that it is going to execute a procedure
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                //Parameter Collection Initializing..., 7th element receive count
                OracleParameter[] objOraParm = new OracleParameter[12];

                objOraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Element 1 of stringInfo is sent as p_be_id here as well, so stringInfo must
                // again have at least two elements.
                objOraParm[1].Value = stringInfo[1];

                objOraParm[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                // This is the slot that differs from the ISN-id method: p_wo_id carries
                // stringWOID.
                objOraParm[2].Value = stringWOID;

                objOraParm[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParm[3].Value = intRecordFrom;

                objOraParm[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParm[4].Value = intRecordTo;

                objOraParm[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParm[5].Value = stringExpression;

                objOraParm[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParm[6].Value = stringOrderBy;

                objOraParm[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParm[7].Direction = ParameterDirection.Output;
                // The out parameter is still 0 at this point. The procedure's count replaces this
                // seed value.
                objOraParm[7].Value = intRecordCount;

                objOraParm[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParm[8].Direction = ParameterDirection.Output;

                objOraParm[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParm[9].Direction = ParameterDirection.InputOutput;
                objOraParm[9].Value = stringErrorCode;

                objOraParm[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[10].Direction = ParameterDirection.InputOutput;
                objOraParm[10].Value = stringErrorMsg;

                objOraParm[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParm[11].Direction = ParameterDirection.InputOutput;
                objOraParm[11].Value = stringErrorDetails;

                objOraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParm[0].Direction = ParameterDirection.ReturnValue;

                // stringInfo goes to GetDataAdapter along with the parameters, as it does in every
                // method here.
                objDS = objODBManager.GetDataAdapter(objOraParm, stringInfo, out stringStatus, out stringOutputResult);

                // A non-success status returns null and leaves intRecordCount at the 0 set at the
                // top.
                if (stringStatus != StatusMsg.SUCCESS.ToString())
                    return null;

                // The count is read from index 7, the slot that matches this method's single extra
                // filter. If that index were shifted, TryParse would read a different parameter.
                int.TryParse(objOraParm[7].Value.ToString(), out intRecordCount);

                return objDS;
                #endregion
            }
            catch (NullReferenceException nullEx)
            {
                // A NullReferenceException, including one from a null stringInfo, is handed to
                // objCommonFunction.Exception to set the status outputs.
                objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);

                nullEx = null;
                return null;
            }
            catch (Exception ex)
            {
                // Any other exception is reported the same way. The caller sees null and must rely
                // on stringStatus to tell a failure from an empty result.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);

                ex = null;
                return null;
            }
            finally
            {
                // Clearing the local here has no effect on a DataSet already returned from the try
                // block.
                objDS = null;
            }
        }

        /// <summary>
        /// Calls PLO0901A7.get_warrant_cancel_id with no method-specific filter. The parameter
        /// array therefore has 11 slots, with p_count at index 6 (6 + 0 extras) and the cursor at
        /// index 7.
        /// </summary>
        public DataSet PLO0901A7_GetWarrantCancelIDLOVR1V1(
                string stringExpression, string stringOrderBy,
                string[] stringInfo, int intRecordFrom,
                int intRecordTo, out int intRecordCount,
                out string stringStatus, out string[] stringOutputResult)
        {
            #region Local Declaration

            DataSet objDS = new DataSet();
            intRecordCount = 0;
            // The array is declared outside try so that the finally block can reach it. The
            // finally assignment needs no prior value.
            OracleParameter[] objOraParm;

            #endregion

            try
            {
                #region STORED PROCEDURE EXECUTION

                //Setting database procedure name
                objODBManager._stringCommand = "PLO0901A7.get_warrant_cancel_id";

                //To notify the ODBManager that it is going to execute a procedure
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                //Parameter Collection Initializing..., 6th element receive count
                objOraParm = new OracleParameter[11];

                // p_be_id again comes from stringInfo[1]. A null or too-short array is caught only
                // by the single general catch below.
                objOraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParm[1].Value = stringInfo[1];

                objOraParm[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParm[2].Value = intRecordFrom;

                objOraParm[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParm[3].Value = intRecordTo;

                objOraParm[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParm[4].Value = stringExpression;

                objOraParm[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParm[5].Value = stringOrderBy;

                objOraParm[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParm[6].Direction = ParameterDirection.Output;
                // A seed of 0 for the output count. The value read back later overrides it.
                objOraParm[6].Value = intRecordCount;

                // The cursor is declared with size 950 here, where the other methods use 500. Both
                // values are passed through unchanged.
                objOraParm[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParm[7].Direction = ParameterDirection.Output;

                // Error-parameter slots 8 to 10 keep the same sizes and seeding as in the 12-slot
                // methods, moved down by one index.
                objOraParm[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParm[8].Direction = ParameterDirection.InputOutput;
                objOraParm[8].Value = stringErrorCode;

                objOraParm[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[9].Direction = ParameterDirection.InputOutput;
                objOraParm[9].Value = stringErrorMsg;

                objOraParm[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParm[10].Direction = ParameterDirection.InputOutput;
                objOraParm[10].Value = stringErrorDetails;

                objOraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParm[0].Direction = ParameterDirection.ReturnValue;

                // The command fields set above must already hold this procedure's name and type
                // when this call runs.
                objDS = objODBManager.GetDataAdapter(objOraParm, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != StatusMsg.SUCCESS.ToString())
                    return null;

                // The count is read from index 6 to match this method's layout.
                int.TryParse(objOraParm[6].Value.ToString(), out intRecordCount);

                return objDS;
                #endregion
            }
            catch (Exception ex)
            {
                // This method has one catch, so NullReferenceException and
                // IndexOutOfRangeException both end here. Either way the method returns null with
                // the status taken from objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);

                ex = null;
                return null;
            }
            finally
            {
                // Here the finally clears the parameter array reference instead of objDS. In
                // neither case does it change the value already returned.
                objOraParm = null;
            }
        }

        /// <summary>
        /// Calls PLO0901A7.get_lme_invoice_job_no with two filters, a transaction type and a
        /// customer. By the slot arithmetic 1 + 2 + 5, p_count sits at index 8 and the array holds
        /// 13 parameters.
        /// </summary>
        public DataSet PLO0901A7_GetLMEInvJobNoLOVR1V1(string stringTransType, string stringCustomer,
                string stringExpression, string stringOrderBy,
                string[] stringInfo, int intRecordFrom,
                int intRecordTo, out int intRecordCount,
                out string stringStatus, out string[] stringOutputResult)
        {
            #region Local Declaration

            DataSet objDS = new DataSet();
            intRecordCount = 0;

            #endregion

            try
            {
                #region STORED PROCEDURE EXECUTION

                //Setting database procedure name
                objODBManager._stringCommand = "PLO0901A7.get_lme_invoice_job_no";

                //To notify the ODBManager that it is going to execute a procedure
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                //Parameter Collection Initializing..., 8th element receive count
                OracleParameter[] objOraParm = new OracleParameter[13];

                objOraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParm[1].Value = stringInfo[1];

                // The first extra filter sits at index 2.
                objOraParm[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraParm[2].Value = stringTransType;

                // The second extra filter is p_becus_id at index 3, so the window and condition
                // parameters start at index 4.
                objOraParm[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraParm[3].Value = stringCustomer;

                objOraParm[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParm[4].Value = intRecordFrom;

                objOraParm[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParm[5].Value = intRecordTo;

                objOraParm[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParm[6].Value = stringExpression;

                objOraParm[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParm[7].Value = stringOrderBy;

                objOraParm[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParm[8].Direction = ParameterDirection.Output;
                // The seed for the output count at index 8.
                objOraParm[8].Value = intRecordCount;

                // The cursor is at index 9 and the error fields follow at 10 to 12. The return
                // value stays in slot 0.
                objOraParm[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParm[9].Direction = ParameterDirection.Output;

                objOraParm[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParm[10].Direction = ParameterDirection.InputOutput;
                objOraParm[10].Value = stringErrorCode;

                objOraParm[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[11].Direction = ParameterDirection.InputOutput;
                objOraParm[11].Value = stringErrorMsg;

                objOraParm[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParm[12].Direction = ParameterDirection.InputOutput;
                objOraParm[12].Value = stringErrorDetails;

                objOraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParm[0].Direction = ParameterDirection.ReturnValue;

                // Status and output result come back through the two out arguments of
                // GetDataAdapter.
                objDS = objODBManager.GetDataAdapter(objOraParm, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != StatusMsg.SUCCESS.ToString())
                    return null;

                // The count is read from index 8. Reading index 7, as the 12-slot methods do,
                // would parse the order-by parameter instead.
                int.TryParse(objOraParm[8].Value.ToString(), out intRecordCount);

                return objDS;
                #endregion
            }
            catch (NullReferenceException nullEx)
            {
                // Null dereferences, including one on a missing count Value, are reported through
                // objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);

                nullEx = null;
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
                // The returned reference has already been taken before this line runs.
                objDS = null;
            }
        }

        /// <summary>
        /// Calls PLO0901A7.get_nonlme_invoice_job_no with no extra filter. It uses the same 11-slot
        /// layout as get_warrant_cancel_id (count at index 6, cursor at index 7) but has two catch
        /// blocks.
        /// </summary>
        public DataSet PLO0901A7_GetNonLMEInvJobNoLOVR1V1(
                string stringExpression, string stringOrderBy,
                string[] stringInfo, int intRecordFrom,
                int intRecordTo, out int intRecordCount,
                out string stringStatus, out string[] stringOutputResult)
        {
            #region Local Declaration

            DataSet objDS = new DataSet();
            intRecordCount = 0;

            #endregion

            try
            {
                #region STORED PROCEDURE EXECUTION

                //Setting database procedure name
                objODBManager._stringCommand = "PLO0901A7.get_nonlme_invoice_job_no";

                //To notify the ODBManager that it is going to execute a procedure
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                //Parameter Collection Initializing..., 6th element receive count
                OracleParameter[] objOraParm = new OracleParameter[11];

                objOraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is again the value sent as p_be_id, so stringInfo needs at least
                // two elements.
                objOraParm[1].Value = stringInfo[1];

                objOraParm[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParm[2].Value = intRecordFrom;

                objOraParm[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParm[3].Value = intRecordTo;

                objOraParm[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParm[4].Value = stringExpression;

                objOraParm[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParm[5].Value = stringOrderBy;

                objOraParm[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParm[6].Direction = ParameterDirection.Output;
                // This output starts at 0 and is read back from index 6.
                objOraParm[6].Value = intRecordCount;

                // With no filter slot, the cursor declared with size 500 sits at index 7.
                objOraParm[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParm[7].Direction = ParameterDirection.Output;

                objOraParm[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParm[8].Direction = ParameterDirection.InputOutput;
                objOraParm[8].Value = stringErrorCode;

                objOraParm[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[9].Direction = ParameterDirection.InputOutput;
                objOraParm[9].Value = stringErrorMsg;

                objOraParm[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParm[10].Direction = ParameterDirection.InputOutput;
                objOraParm[10].Value = stringErrorDetails;

                objOraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParm[0].Direction = ParameterDirection.ReturnValue;

                // The procedure name reaches this call only through the manager fields set at the
                // top of the try block.
                objDS = objODBManager.GetDataAdapter(objOraParm, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != StatusMsg.SUCCESS.ToString())
                    return null;

                // TryParse leaves intRecordCount at 0 if the returned text is not an integer. The
                // DataSet is still returned in that case.
                int.TryParse(objOraParm[6].Value.ToString(), out intRecordCount);

                return objDS;
                #endregion
            }
            catch (NullReferenceException nullEx)
            {
                // The null-reference path gives the same outcome as the general one: a null return
                // with the status from the helper.
                objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);

                nullEx = null;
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
                // Clears the local only. The caller's reference is unaffected.
                objDS = null;
            }
        }

        /// <summary>
        /// Calls PLO0901A6.get_rental_service_lov, the only procedure here from package PLO0901A6.
        /// It takes one filter, stringID, sent as p_id, so it uses the 12-slot layout with the
        /// count at index 7.
        /// </summary>
        public DataSet PLO0901A6_GetRentalServiceLOVR1V1(string stringID,
                string stringExpression, string stringOrderBy,
                string[] stringInfo, int intRecordFrom,
                int intRecordTo, out int intRecordCount,
                out string stringStatus, out string[] stringOutputResult)
        {
            #region Local Declaration

            DataSet objDS = new DataSet();
            intRecordCount = 0;

            #endregion

            try
            {
                #region STORED PROCEDURE EXECUTION

                //Setting database procedure name
                objODBManager._stringCommand = "PLO0901A6.get_rental_service_lov";

                //To notify the ODBManager that it is going to execute a procedure
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                //Parameter Collection Initializing..., 7th element receive count
                OracleParameter[] objOraParm = new OracleParameter[12];

                objOraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is sent as p_be_id.
                objOraParm[1].Value = stringInfo[1];

                objOraParm[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The single filter occupies index 2, so the row window starts at index 3.
                objOraParm[2].Value = stringID;

                objOraParm[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParm[3].Value = intRecordFrom;

                objOraParm[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParm[4].Value = intRecordTo;

                objOraParm[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParm[5].Value = stringExpression;

                objOraParm[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParm[6].Value = stringOrderBy;

                objOraParm[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParm[7].Direction = ParameterDirection.Output;
                // The seed for the output count at index 7.
                objOraParm[7].Value = intRecordCount;

                objOraParm[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParm[8].Direction = ParameterDirection.Output;

                objOraParm[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParm[9].Direction = ParameterDirection.InputOutput;
                objOraParm[9].Value = stringErrorCode;

                objOraParm[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[10].Direction = ParameterDirection.InputOutput;
                objOraParm[10].Value = stringErrorMsg;

                objOraParm[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParm[11].Direction = ParameterDirection.InputOutput;
                objOraParm[11].Value = stringErrorDetails;

                objOraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParm[0].Direction = ParameterDirection.ReturnValue;

                // The command fields set above must describe this procedure before this call runs.
                objDS = objODBManager.GetDataAdapter(objOraParm, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != StatusMsg.SUCCESS.ToString())
                    return null;

                // The count is read from index 7, which matches the single-filter layout.
                int.TryParse(objOraParm[7].Value.ToString(), out intRecordCount);

                return objDS;
                #endregion
            }
            catch (NullReferenceException nullEx)
            {
                // When an exception occurs, the count stays at 0 and the helper sets the status.
                objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);

                nullEx = null;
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
                // Clearing the local here does not affect the returned DataSet.
                objDS = null;
            }
        }

        /// <summary>
        /// Calls PLO0901A7.get_whref_no_with_billing with a customer filter, stringCustomer, sent
        /// as p_becus_id. It uses the single-filter 12-slot layout with the count at index 7.
        /// </summary>
        public DataSet PLO0901A7_GetWHRefNoWithBillingLOVR1V1(string stringCustomer,
                string stringExpression, string stringOrderBy,
                string[] stringInfo, int intRecordFrom,
                int intRecordTo, out int intRecordCount,
                out string stringStatus, out string[] stringOutputResult)
        {
            #region Local Declaration

            DataSet objDS = new DataSet();
            intRecordCount = 0;

            #endregion

            try
            {
                #region STORED PROCEDURE EXECUTION

                //Setting database procedure name
                objODBManager._stringCommand = "PLO0901A7.get_whref_no_with_billing";

                //To notify the ODBManager that it is going to execute a procedure
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                //Parameter Collection Initializing..., 7th element receive count
                OracleParameter[] objOraParm = new OracleParameter[12];

                objOraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // As in every method here, element 1 of stringInfo is sent as p_be_id.
                objOraParm[1].Value = stringInfo[1];

                objOraParm[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // Here p_becus_id sits at index 2. In the two-filter job-number method it sits at
                // index 3.
                objOraParm[2].Value = stringCustomer;

                objOraParm[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParm[3].Value = intRecordFrom;

                objOraParm[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParm[4].Value = intRecordTo;

                objOraParm[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParm[5].Value = stringExpression;

                objOraParm[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParm[6].Value = stringOrderBy;

                objOraParm[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParm[7].Direction = ParameterDirection.Output;
                // The seed for the output count at index 7.
                objOraParm[7].Value = intRecordCount;

                objOraParm[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParm[8].Direction = ParameterDirection.Output;

                objOraParm[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParm[9].Direction = ParameterDirection.InputOutput;
                objOraParm[9].Value = stringErrorCode;

                objOraParm[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[10].Direction = ParameterDirection.InputOutput;
                objOraParm[10].Value = stringErrorMsg;

                objOraParm[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParm[11].Direction = ParameterDirection.InputOutput;
                objOraParm[11].Value = stringErrorDetails;

                objOraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParm[0].Direction = ParameterDirection.ReturnValue;

                // Both status outputs come from this call on the success path and on the
                // non-success path.
                objDS = objODBManager.GetDataAdapter(objOraParm, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != StatusMsg.SUCCESS.ToString())
                    return null;

                // The count is parsed from index 7. Text that is not an integer leaves
                // intRecordCount at 0.
                int.TryParse(objOraParm[7].Value.ToString(), out intRecordCount);

                return objDS;
                #endregion
            }
            catch (NullReferenceException nullEx)
            {
                // The helper fills the status outputs for a null reference, and the method returns
                // null.
                objCommonFunction.Exception(stringInfo, nullEx, out stringStatus, out stringOutputResult);

                nullEx = null;
                return null;
            }
            catch (Exception ex)
            {
                // Every other exception is handled the same way, and the count stays at 0.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);

                ex = null;
                return null;
            }
            finally
            {
                // finally runs after the return value has been taken, so this does not change what
                // the caller receives.
                objDS = null;
            }
        }
    }
}
