/*
 * Runs Oracle stored procedures for list-of-values lookups and returns one page of rows as a
 * DataSet, together with a total count and a status. Each public method points the shared
 * objODBManager at a procedure name with the StoredProcedure command type. It then builds an
 * OracleParameter array: the return value in slot 0, the business-entity id from stringInfo[1], an
 * optional extra key, paging bounds, filter and sort text, count and ref-cursor outputs, and three
 * error fields seeded from class fields. objODBManager.GetDataAdapter executes the call and sets
 * the status. Only an exact "SUCCESS" status leads to parsing the count and returning the DataSet;
 * any other status or any caught exception returns null. Only the project lookup calls
 * DisposeConnection, in its finally block.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region PLO0901A4_GetProjectR1V1

        /// <summary>
        /// PLO0901A4_GetProjectR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A4_GetProjectR1V1(string stringExpression, string stringOrderBy,
           string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
           out string stringStatus, out string[] stringOutputResult)
        {
            // Returns the project rows for the business entity in stringInfo[1], or null on
            // failure. Unlike the other lookups in this class, it sets the command inside the try,
            // so setup errors are also turned into a status, and it disposes the connection in
            // finally.
            DataSet dsMessage = new DataSet();
            // The out count is assigned before the try, so it is already set if any later step
            // throws, and a failed call reports 0 to the caller.
            intRecordCount = 0;
            try
            {
                // GetDataAdapter receives only the parameter array and stringInfo, so the
                // procedure to run has to be set on the shared objODBManager before that call.
                objODBManager._stringCommand = "PLO0901A4.get_project";
                // The StoredProcedure command type makes the command text a procedure name rather
                // than SQL text.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Input Parameters to the Stored Proc
                OracleParameter[] param = new OracleParameter[11];
                // stringInfo[1] supplies the business-entity id. A null stringInfo throws here and
                // is handled by the NullReferenceException block. An array with fewer than two
                // elements throws IndexOutOfRangeException, which the general handler catches.
                param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                param[1].Value = stringInfo[1];

                // The from and to record numbers are passed through unchanged, with no range check
                // in this method.
                param[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                param[2].Value = intRecordFrom;

                param[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                param[3].Value = intRecordTo;

                // The filter and sort strings are sent to the procedure exactly as given. This
                // method neither checks nor alters them, so null or empty text is passed as is.
                param[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                param[4].Value = stringExpression;

                param[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                param[5].Value = stringOrderBy;

                // p_count is an output parameter. The 0 assigned to Value is only a starting
                // value; the figure used is read back from param[6] after the call.
                param[6] = new OracleParameter("p_count", OracleDbType.Int32);
                param[6].Direction = ParameterDirection.Output;
                // intRecordCount is still 0 here because it was reset at the top of the method.
                param[6].Value = intRecordCount;

                // Output cursor
                param[7] = new OracleParameter("p_project", OracleDbType.RefCursor, 950);
                // The ref cursor is the only output that carries rows in this array. The size
                // argument is passed as written.
                param[7].Direction = ParameterDirection.Output;

                // The error parameters are InputOutput. They go in holding the current class
                // fields, and their sizes of 100, 4000 and 4000 characters cap how much text the
                // procedure can hand back in each.
                param[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                param[8].Direction = ParameterDirection.InputOutput;
                // stringErrorCode, stringErrorMsg and stringErrorDetails are class fields, not
                // locals, so whatever they hold when the method runs is what the procedure
                // receives.
                param[8].Value = stringErrorCode;

                param[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                param[9].Direction = ParameterDirection.InputOutput;
                param[9].Value = stringErrorMsg;

                param[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                param[10].Direction = ParameterDirection.InputOutput;
                param[10].Value = stringErrorDetails;

                // Return parameter
                param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value parameter is built last but sits at index 0, ahead of the
                // inputs. The array is handed to GetDataAdapter in index order, so moving any slot
                // changes what it receives.
                param[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the procedure and assigns both stringStatus and
                // stringOutputResult, which satisfies those out parameters on the normal path.
                dsMessage = objODBManager.GetDataAdapter(param, stringInfo, out stringStatus, out stringOutputResult);

                // Stored Proc execution failed
                if (stringStatus != "SUCCESS")
                    return null;

                // Reached only when the status equals "SUCCESS" exactly, case included. An output
                // text of "37" gives intRecordCount 37. Text that is not an integer leaves it at 0
                // without throwing.
                int.TryParse(param[6].Value.ToString(), out intRecordCount);
                // On any other status the method has already returned null. In that case
                // stringStatus and stringOutputResult still hold what GetDataAdapter set, so the
                // caller can read why.
                return dsMessage;
            }
            catch (NullReferenceException nex)
            {
                // objCommonFunction.Exception converts the exception into stringStatus and
                // stringOutputResult. This assigns the out parameters even when the failure
                // happened before GetDataAdapter ran, and the method then returns null instead of
                // rethrowing.
                objCommonFunction.Exception(stringInfo, nex, out stringStatus, out stringOutputResult);
                nex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Any exception other than NullReferenceException, such as an index error on
                // stringInfo, gets the same handling and the same null result.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // finally runs on every exit, including the early null returns and both catch
                // paths, so DisposeConnection is called with stringInfo whether the call
                // succeeded, failed by status or threw.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion PLO0901A4_GetProjectR1V1

        #region PLO0901A7_GetPrevWhRcptNoLOVR1V1

        /// <summary>
        /// PLO0901A7_GetPrevWhRcptNoLOVR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A7_GetPrevWhRcptNoLOVR1V1(string stringExpression, string stringOrderBy,
          string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name and command type are set before the try. An exception from these
            // two assignments is outside the handlers below and reaches the caller without being
            // turned into a status.
            objODBManager._stringCommand = "PLO0901A7.get_prev_wh_rcpt_no_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            // param is declared outside the try but only created inside it, so the catch blocks
            // never read it.
            OracleParameter[] param;
            DataSet dsMessage = new DataSet();
            // Assigning intTotal before the try ensures the out parameter is set on every exit,
            // including both catch blocks.
            intTotal = 0;
            try
            {
                // Input Parameters to the Stored Proc
                param = new OracleParameter[11];

                // As in the project lookup, stringInfo must be non-null with at least two
                // elements, or the handlers below turn the resulting exception into a status and a
                // null result.
                param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                param[1].Value = stringInfo[1];

                // intRecordFrom and intRecordTo are nullable here. A null boxes to a null
                // reference rather than a number before it is stored in Value.
                param[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                param[2].Value = intRecordFrom;

                param[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                param[3].Value = intRecordTo;

                param[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                param[4].Value = stringExpression;

                param[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                param[5].Value = stringOrderBy;

                // In this eleven-slot layout p_count sits at index 6, and that index is the one
                // parsed after the call.
                param[6] = new OracleParameter("p_count", OracleDbType.Int32);
                param[6].Direction = ParameterDirection.Output;
                param[6].Value = intTotal;

                // The cursor parameter is named p_cursor here rather than p_project. The sizes
                // match the project lookup.
                param[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                param[7].Direction = ParameterDirection.Output;

                // The error fields are seeded from the class state, exactly as in the project
                // lookup.
                param[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                param[8].Direction = ParameterDirection.InputOutput;
                param[8].Value = stringErrorCode;

                param[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                param[9].Direction = ParameterDirection.InputOutput;
                param[9].Value = stringErrorMsg;

                param[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                param[10].Direction = ParameterDirection.InputOutput;
                param[10].Value = stringErrorDetails;

                // Return parameter
                param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 again holds the return value, keeping the same index order as the other
                // lookups in this class.
                param[0].Direction = ParameterDirection.ReturnValue;



                // GetDataAdapter sets stringStatus and stringOutputResult. The status it returns
                // decides between the DataSet and null.
                dsMessage = objODBManager.GetDataAdapter(param, stringInfo, out stringStatus, out stringOutputResult);

                // Stored Proc execution failed
                if (stringStatus != "SUCCESS")
                    return null;

                //Status SUCCESS               
                if (stringStatus == "SUCCESS")
                    int.TryParse(param[6].Value.ToString(), out intTotal);

                // At this point the status is "SUCCESS", so intTotal holds the parsed p_count. For
                // example, "12" gives 12, and non-numeric text leaves 0.
                return dsMessage;
            }
            catch (NullReferenceException nex)
            {
                // The NullReferenceException handler and the general handler below do the same
                // work. Both assign the out status and result through objCommonFunction.Exception
                // and return null.
                objCommonFunction.Exception(stringInfo, nex, out stringStatus, out stringOutputResult);
                nex = null;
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
            }
        }

        #endregion PLO0901A7_GetPrevWhRcptNoLOVR1V1

        #region PLO0901A7_GetWarrantNoLOVR1V1

        /// <summary>
        /// PLO0901A7_GetWarrantNoLOVR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A7_GetWarrantNoLOVR1V1(string stringExpression, string stringOrderBy,
          string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name and command type are set on the shared objODBManager before the
            // try, so a failure in these assignments is not caught below.
            objODBManager._stringCommand = "PLO0901A7.get_warrant_no_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] param;
            DataSet dsMessage = new DataSet();
            // intTotal starts at 0, and that is what the caller sees on any null return.
            intTotal = 0;
            try
            {
                // Input Parameters to the Stored Proc
                param = new OracleParameter[11];

                // The business-entity id again comes from stringInfo[1]. The bounds, filter and
                // sort below follow the same eleven-slot order as the receipt lookup.
                param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                param[1].Value = stringInfo[1];

                // A null intRecordFrom or intRecordTo is stored as a null reference rather than a
                // number.
                param[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                param[2].Value = intRecordFrom;

                param[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                param[3].Value = intRecordTo;

                param[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                param[4].Value = stringExpression;

                param[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                param[5].Value = stringOrderBy;

                // The count output is at index 6 in this layout. The initial 0 is only a starting
                // value.
                param[6] = new OracleParameter("p_count", OracleDbType.Int32);
                param[6].Direction = ParameterDirection.Output;
                param[6].Value = intTotal;

                // The rows come back through p_cursor.
                param[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                param[7].Direction = ParameterDirection.Output;

                // The three error slots are InputOutput and take the current class fields as
                // input.
                param[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                param[8].Direction = ParameterDirection.InputOutput;
                param[8].Value = stringErrorCode;

                param[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                param[9].Direction = ParameterDirection.InputOutput;
                param[9].Value = stringErrorMsg;

                param[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                param[10].Direction = ParameterDirection.InputOutput;
                param[10].Value = stringErrorDetails;

                // Return parameter
                param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value is placed at index 0 while being built last, which keeps the
                // array order shared with the other lookups.
                param[0].Direction = ParameterDirection.ReturnValue;



                // Execution and the status check happen in GetDataAdapter, which also fills
                // stringOutputResult.
                dsMessage = objODBManager.GetDataAdapter(param, stringInfo, out stringStatus, out stringOutputResult);

                // Stored Proc execution failed
                if (stringStatus != "SUCCESS")
                    return null;

                //Status SUCCESS               
                if (stringStatus == "SUCCESS")
                    int.TryParse(param[6].Value.ToString(), out intTotal);

                // The DataSet is returned only after a "SUCCESS" status, with intTotal parsed from
                // param[6].
                return dsMessage;
            }
            catch (NullReferenceException nex)
            {
                // objCommonFunction.Exception assigns stringStatus and stringOutputResult from the
                // caught exception, so the caller gets a status instead of an exception and a null
                // DataSet.
                objCommonFunction.Exception(stringInfo, nex, out stringStatus, out stringOutputResult);
                nex = null;
                return null;
            }
            catch (Exception ex)
            {
                // The general handler covers errors such as a short stringInfo array, with the
                // same status-and-null result.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion PLO0901A7_GetWarrantNoLOVR1V1

        #region PLO0901A7_GetWarrantCancelNoLOVR1V1

        /// <summary>
        /// PLO0901A7_GetWarrantCancelNoLOVR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A7_GetWarrantCancelNoLOVR1V1(string stringExpression, string stringOrderBy,
          string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name and command type are assigned before the try. Everything from
            // building the parameters onward is covered by the handlers.
            objODBManager._stringCommand = "PLO0901A7.get_warrant_cancel_no_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] param;
            DataSet dsMessage = new DataSet();
            // intTotal is 0 on every null return because it is set here and changed only after a
            // successful status.
            intTotal = 0;
            try
            {
                // Input Parameters to the Stored Proc
                param = new OracleParameter[11];

                // p_be_id comes from stringInfo[1], so stringInfo needs at least two elements.
                param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                param[1].Value = stringInfo[1];

                // The nullable paging bounds go in unchanged, and a null becomes a null reference
                // in Value.
                param[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                param[2].Value = intRecordFrom;

                param[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                param[3].Value = intRecordTo;

                param[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                param[4].Value = stringExpression;

                param[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                param[5].Value = stringOrderBy;

                // p_count at index 6 is the slot that the parse after the call reads.
                param[6] = new OracleParameter("p_count", OracleDbType.Int32);
                param[6].Direction = ParameterDirection.Output;
                param[6].Value = intTotal;

                // The ref cursor output p_cursor carries the rows for this lookup.
                param[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                param[7].Direction = ParameterDirection.Output;

                // The error code, message and details are seeded from class fields, with the same
                // size caps as the other lookups.
                param[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                param[8].Direction = ParameterDirection.InputOutput;
                param[8].Value = stringErrorCode;

                param[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                param[9].Direction = ParameterDirection.InputOutput;
                param[9].Value = stringErrorMsg;

                param[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                param[10].Direction = ParameterDirection.InputOutput;
                param[10].Value = stringErrorDetails;

                // Return parameter
                param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 is the return value, matching the layout the other methods pass to
                // GetDataAdapter.
                param[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter returns the DataSet and assigns stringStatus and
                // stringOutputResult.
                dsMessage = objODBManager.GetDataAdapter(param, stringInfo, out stringStatus, out stringOutputResult);

                // Stored Proc execution failed
                if (stringStatus != "SUCCESS")
                    return null;

                //Status SUCCESS               
                if (stringStatus == "SUCCESS")
                    int.TryParse(param[6].Value.ToString(), out intTotal);

                // Reached only on "SUCCESS". intTotal then holds p_count; for example, "0" gives 0
                // alongside a DataSet that may have no rows.
                return dsMessage;
            }
            catch (NullReferenceException nex)
            {
                // Both handlers assign the out status and result through
                // objCommonFunction.Exception and return null.
                objCommonFunction.Exception(stringInfo, nex, out stringStatus, out stringOutputResult);
                nex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Any exception not caught by the NullReferenceException block ends here, with the
                // same handling.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion PLO0901A7_GetWarrantCancelNoLOVR1V1

        #region PLO0901A7_GetWhseRefNoLOVR1V1

        /// <summary>
        /// PLO0901A7_GetWhseRefNoLOVR1V1
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A7_GetWhseRefNoLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy,
          string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The command is configured before the try, so exceptions from these assignments are
            // not turned into a status.
            objODBManager._stringCommand = "PLO0901A7.get_whrefno_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] param;
            DataSet dsMessage = new DataSet();
            // intTotal is assigned before the try so that both catch blocks leave it defined as 0.
            intTotal = 0;
            try
            {
                // Input Parameters to the Stored Proc
                param = new OracleParameter[12];

                // This lookup has one extra input, so the array has twelve slots and every later
                // slot is shifted up by one compared with the eleven-slot lookups.
                param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                param[1].Value = stringInfo[1];
                // stringCustomer goes into p_becus_id at index 2 unchanged. A null or empty
                // customer is passed as given.
                param[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                param[2].Value = stringCustomer;

                // The bounds now sit at indexes 3 and 4 because of the customer slot.
                param[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                param[3].Value = intRecordFrom;

                param[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                param[4].Value = intRecordTo;

                param[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                param[5].Value = stringExpression;

                param[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                param[6].Value = stringOrderBy;

                // Because of the shift, p_count is at index 7 here, and the parse after the call
                // must read param[7], not param[6].
                param[7] = new OracleParameter("p_count", OracleDbType.Int32);
                param[7].Direction = ParameterDirection.Output;
                param[7].Value = intTotal;

                // The ref cursor moves to index 8 for the same reason.
                param[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                param[8].Direction = ParameterDirection.Output;

                // The error slots occupy indexes 9 to 11 and are seeded from the class fields.
                param[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                param[9].Direction = ParameterDirection.InputOutput;
                param[9].Value = stringErrorCode;

                param[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                param[10].Direction = ParameterDirection.InputOutput;
                param[10].Value = stringErrorMsg;

                param[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                param[11].Direction = ParameterDirection.InputOutput;
                param[11].Value = stringErrorDetails;

                // Return parameter
                param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 remains the return value even in the twelve-slot layout.
                param[0].Direction = ParameterDirection.ReturnValue;



                // GetDataAdapter executes the call and assigns both out strings on the normal
                // path.
                dsMessage = objODBManager.GetDataAdapter(param, stringInfo, out stringStatus, out stringOutputResult);

                // Stored Proc execution failed
                if (stringStatus != "SUCCESS")
                    return null;

                //Status SUCCESS               
                if (stringStatus == "SUCCESS")
                    int.TryParse(param[7].Value.ToString(), out intTotal);

                // With the count at index 7, a p_count text of "250" gives intTotal 250 before the
                // DataSet is returned.
                return dsMessage;
            }
            catch (NullReferenceException nex)
            {
                // A null stringInfo or other null dereference ends here, and
                // objCommonFunction.Exception supplies the out status and result.
                objCommonFunction.Exception(stringInfo, nex, out stringStatus, out stringOutputResult);
                nex = null;
                return null;
            }
            catch (Exception ex)
            {
                // All other exceptions get the same status-and-null handling.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion PLO0901A7_GetWhseRefNoLOVR1V1

        #region PLO0901A10_GetPickingNoLOVR1V1

        /// <summary>
        /// PLO0901A10_GetPickingNoLOVR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A10_GetPickingNoLOVR1V1(string stringExpression, string stringOrderBy,
          string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name and command type are set on the shared objODBManager outside the
            // try block.
            objODBManager._stringCommand = "PLO0901A10.get_picking_no_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] param;
            DataSet dsMessage = new DataSet();
            // intTotal is initialised to 0 here, and only the success path below replaces it.
            intTotal = 0;
            try
            {
                // Input Parameters to the Stored Proc
                param = new OracleParameter[11];

                // This lookup takes no extra key, so it uses the eleven-slot layout with p_be_id
                // from stringInfo[1].
                param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                param[1].Value = stringInfo[1];

                // The nullable bounds are assigned directly, so a null becomes a null reference in
                // Value.
                param[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                param[2].Value = intRecordFrom;

                param[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                param[3].Value = intRecordTo;

                param[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                param[4].Value = stringExpression;

                param[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                param[5].Value = stringOrderBy;

                // p_count is at index 6 in this layout and is read back after the call.
                param[6] = new OracleParameter("p_count", OracleDbType.Int32);
                param[6].Direction = ParameterDirection.Output;
                param[6].Value = intTotal;

                // The rows return through the p_cursor ref cursor.
                param[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                param[7].Direction = ParameterDirection.Output;

                // The error slots are InputOutput and take the current class fields as input.
                param[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                param[8].Direction = ParameterDirection.InputOutput;
                param[8].Value = stringErrorCode;

                param[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                param[9].Direction = ParameterDirection.InputOutput;
                param[9].Value = stringErrorMsg;

                param[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                param[10].Direction = ParameterDirection.InputOutput;
                param[10].Value = stringErrorDetails;

                // Return parameter
                param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 holds the return value, keeping the order shared across these lookups.
                param[0].Direction = ParameterDirection.ReturnValue;



                // GetDataAdapter runs the procedure and reports the outcome through stringStatus.
                dsMessage = objODBManager.GetDataAdapter(param, stringInfo, out stringStatus, out stringOutputResult);

                // Stored Proc execution failed
                if (stringStatus != "SUCCESS")
                    return null;

                //Status SUCCESS               
                if (stringStatus == "SUCCESS")
                    int.TryParse(param[6].Value.ToString(), out intTotal);

                // On "SUCCESS", intTotal holds the parsed p_count; for example, "8" gives 8.
                return dsMessage;
            }
            catch (NullReferenceException nex)
            {
                // The null-reference handler converts the exception into the out status and result
                // and returns null.
                objCommonFunction.Exception(stringInfo, nex, out stringStatus, out stringOutputResult);
                nex = null;
                return null;
            }
            catch (Exception ex)
            {
                // The general handler does the same for every other exception type.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion PLO0901A10_GetPickingNoLOVR1V1

        #region PLO0901A10_GetPickingItemsLOVR1V1

        /// <summary>
        /// PLO0901A10_GetPickingItemsLOVR1V1
        /// </summary>
        /// <param name="stringPickingID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A10_GetPickingItemsLOVR1V1(string stringPickingID, string stringExpression, string stringOrderBy,
          string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name and command type go on objODBManager before the try, as in the
            // other lookups after the project one.
            objODBManager._stringCommand = "PLO0901A10.get_picking_item_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] param;
            DataSet dsMessage = new DataSet();
            // intTotal starts at 0, which is its value on any null return.
            intTotal = 0;
            try
            {
                // Input Parameters to the Stored Proc
                param = new OracleParameter[12];

                // The extra picking key makes this a twelve-slot layout, with p_be_id still at
                // index 1.
                param[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                param[1].Value = stringInfo[1];

                // stringPickingID goes into p_pil_id at index 2 as given, with no check for null
                // or empty.
                param[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                param[2].Value = stringPickingID;

                // The paging bounds shift to indexes 3 and 4, and a null bound becomes a null
                // reference.
                param[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                param[3].Value = intRecordFrom;

                param[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                param[4].Value = intRecordTo;

                param[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                param[5].Value = stringExpression;

                param[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                param[6].Value = stringOrderBy;

                // As in the customer lookup, p_count is at index 7 and is parsed from param[7]
                // after the call.
                param[7] = new OracleParameter("p_count", OracleDbType.Int32);
                param[7].Direction = ParameterDirection.Output;
                param[7].Value = intTotal;

                // The ref cursor sits at index 8.
                param[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                param[8].Direction = ParameterDirection.Output;

                // The error slots at indexes 9 to 11 are seeded from the class fields.
                param[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                param[9].Direction = ParameterDirection.InputOutput;
                param[9].Value = stringErrorCode;

                param[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                param[10].Direction = ParameterDirection.InputOutput;
                param[10].Value = stringErrorMsg;

                param[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                param[11].Direction = ParameterDirection.InputOutput;
                param[11].Value = stringErrorDetails;

                // Return parameter
                param[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 is the return value, built last but placed first.
                param[0].Direction = ParameterDirection.ReturnValue;



                // GetDataAdapter executes the call and sets both out strings on the normal path.
                dsMessage = objODBManager.GetDataAdapter(param, stringInfo, out stringStatus, out stringOutputResult);

                // Stored Proc execution failed
                if (stringStatus != "SUCCESS")
                    return null;

                //Status SUCCESS               
                if (stringStatus == "SUCCESS")
                    int.TryParse(param[7].Value.ToString(), out intTotal);

                // Reached after "SUCCESS" with intTotal taken from param[7]. A p_count text of "5"
                // gives 5, and non-numeric text leaves 0.
                return dsMessage;
            }
            catch (NullReferenceException nex)
            {
                // objCommonFunction.Exception fills the out status and result for a null
                // dereference, and the method returns null.
                objCommonFunction.Exception(stringInfo, nex, out stringStatus, out stringOutputResult);
                nex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Every other exception also ends in objCommonFunction.Exception and a null
                // DataSet.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion PLO0901A10_GetPickingItemsLOVR1V1
    }
}
