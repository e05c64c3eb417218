/*
 * Each public method fetches list-of-values data by running one Oracle stored procedure through
 * the shared database manager and returning the result as a DataSet. Every method follows the same
 * steps. It stores the procedure name and command type on objODBManager, builds a positional
 * OracleParameter array with the return value in slot 0, inputs next, then output ref cursors and
 * InputOutput error fields. It then calls GetDataAdapter, which fills stringStatus and
 * stringOutputResult, and returns null unless the status is exactly "SUCCESS". The paged methods
 * also read a total row count from an output parameter and release the connection in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using Evtaren.G8CLS.DataProvider;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// ID		: PWCL0502A1_GetBrandtemListR1V1
        /// Description	: Just the Select the value from the Brand Item Count
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PWCL0502A1_GetBrandtemListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try block so that the finally block can still reach it and
            // clear it.
            OracleParameter[] objOracleParameters;
            DataSet dsResult = new DataSet();
            // The command text and type are stored on the shared manager and read by
            // GetDataAdapter, so they must be set before that call. Here they are set before the
            // try, so nothing in this block is guarded yet.
            objODBManager._stringCommand = "PWCL0502A1.get_brand_item_Count";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // The array size must be the highest slot used plus one. Slot 0 holds the return
                // value and slots 1 to 7 hold the named parameters, so 8 entries leave no slot
                // null.
                objOracleParameters = new OracleParameter[8];
                // Slot 1 takes its value from stringInfo[1], so the caller's stringInfo must have
                // at least two entries. A null array throws NullReferenceException here, and that
                // exception is handled below.
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringID;
                // An output ref cursor that the procedure opens. It carries the rows that
                // GetDataAdapter turns into the returned DataSet.
                objOracleParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[3].Direction = ParameterDirection.Output;
                objOracleParameters[4] = new OracleParameter("p_module_name", OracleDbType.Varchar2);
                // A fixed module name is sent on every call; no caller input reaches this
                // parameter.
                objOracleParameters[4].Value = "APPLICATION";
                // The three error parameters are InputOutput. They are seeded from the class's
                // shared error fields and carry back whatever the procedure writes. The size
                // argument caps the length of the text that can be returned.
                objOracleParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[5].Direction = ParameterDirection.InputOutput;
                objOracleParameters[5].Value = stringErrorCode;
                objOracleParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[6].Direction = ParameterDirection.InputOutput;
                objOracleParameters[6].Value = stringErrorMsg;
                objOracleParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorDetails;
                // The return-value parameter is created last but placed in slot 0. The array
                // order, not the order of construction, is what GetDataAdapter receives.
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;


                // GetDataAdapter receives both the parameters and stringInfo and assigns both out
                // values, so the status is always set once this call returns.
                dsResult = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus,
                    out stringOutputResult);
                // The comparison is exact and case-sensitive. Any other status text, including
                // "success" in lower case, makes the method return null, while stringOutputResult
                // keeps whatever GetDataAdapter put in it.
                if (stringStatus != "SUCCESS")
                    return null;

                return dsResult;
            }
            catch (NullReferenceException n)
            {
                // Only a NullReferenceException is handled in this method, so any other exception
                // propagates to the caller. objCommonFunction.Exception assigns stringStatus and
                // stringOutputResult, which satisfies the out parameters on this path.
                objCommonFunction.Exception(stringInfo, n, out stringStatus, out stringOutputResult);
                // Drops the local reference to the exception after it has been passed on.
                n = null;
                return null;
            }
            finally
            {
                // Only the local array reference is cleared here. This method does not call
                // DisposeConnection, unlike the paged methods below.
                objOracleParameters = null;
            }
        }

        /// <summary>
        /// ID		        : PWB0101A0_GetWebItemDetailLOVR1V1
        /// Description	    : For List Of Values (Web Detail)
        /// </summary>
        /// <param name="stringPathID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PWB0101A0_GetWebItemDetailLOVR1V1(string stringPathID, string stringExpression,
            string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
            out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsResult = new DataSet();
            // Assigned before the try so that every return path satisfies the out parameter. Every
            // failure therefore reports a count of 0 to the caller.
            intRecordCount = 0;
            try
            {
                // The command is set inside the try here, so a failure while setting it is handled
                // by the catch blocks below.
                objODBManager._stringCommand = "PWB0101A0.GET_WEB_ITEM_LISTS";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots: the return value in 0 and eleven named parameters in 1 to 11. The
                // index used later to read p_count depends on this layout.
                OracleParameter[] objOracleParameters = new OracleParameter[12];
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_path_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringPathID;
                // The from and to record numbers are passed to the procedure unchanged. There is
                // no check here that from is not greater than to, or that either is positive.
                objOracleParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[3].Value = intRecordFrom;
                objOracleParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[4].Value = intRecordTo;
                // The condition and order-by strings go to the procedure exactly as the caller
                // gives them; the procedure decides how they are applied.
                objOracleParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[5].Value = stringExpression;
                objOracleParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[6].Value = stringOrderBy;
                // p_count is an output parameter, so the 0 assigned here only initialises the
                // slot. The count read after the call is what the procedure writes back.
                objOracleParameters[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[7].Direction = ParameterDirection.Output;
                objOracleParameters[7].Value = intRecordCount;
                // The cursor carries the rows for the requested page. The total count arrives
                // separately through p_count.
                objOracleParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[8].Direction = ParameterDirection.Output;
                objOracleParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[9].Direction = ParameterDirection.InputOutput;
                objOracleParameters[9].Value = stringErrorCode;
                objOracleParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[10].Direction = ParameterDirection.InputOutput;
                objOracleParameters[10].Value = stringErrorMsg;
                objOracleParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[11].Direction = ParameterDirection.InputOutput;
                objOracleParameters[11].Value = stringErrorDetails;
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // The count is read only after this call and after the status check, because the
                // procedure fills the output values only during execution.
                dsResult = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus,
                    out stringOutputResult);
                // Returning here skips the count read, so a failed call leaves intRecordCount at
                // the 0 set at the start.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads slot 7, where p_count sits in this layout. If the value's text is "42",
                // intRecordCount becomes 42. If the text is not a valid Int32, TryParse sets
                // intRecordCount to 0 instead of throwing.
                Int32.TryParse(objOracleParameters[7].Value.ToString(), out intRecordCount);

                return dsResult;
            }
            catch (NullReferenceException n)
            {
                // This handler comes before the general one because C# requires the more specific
                // exception type to come first. Both handlers report through
                // objCommonFunction.Exception and return null.
                objCommonFunction.Exception(stringInfo, n, out stringStatus, out stringOutputResult);
                n = null;
                return null;
            }
            catch (Exception e)
            {
                // Any other exception, such as an index error on a short stringInfo, ends up here
                // and is reported the same way.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // The finally block runs on every exit, including the early null return and both
                // catch returns, so the connection is released after each call.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// ID		        : PWB0101A0_GetWebItemDetailLOVR2V1
        /// Description	    : For List Of Values (Web Detail)
        /// </summary>
        /// <param name="stringPathID"></param>
        /// <param name="stringExtension"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PWB0101A0_GetWebItemDetailLOVR2V1(string stringPathID, string stringExtension,
            string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as PWB0101A0_GetWebItemDetailLOVR1V1, with one extra input,
            // stringExtension.
            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // Same procedure name as PWB0101A0_GetWebItemDetailLOVR1V1, but called with an
                // extra p_extension parameter, so the two methods send different parameter lists
                // to it.
                objODBManager._stringCommand = "PWB0101A0.GET_WEB_ITEM_LISTS";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Thirteen slots: p_extension at slot 3 pushes every later parameter one slot up
                // compared with PWB0101A0_GetWebItemDetailLOVR1V1.
                OracleParameter[] objOracleParameters = new OracleParameter[13];
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_path_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringPathID;
                // The extension string goes through unchanged. Its slot is why the paging bounds
                // start at 4 here instead of 3.
                objOracleParameters[3] = new OracleParameter("p_extension", OracleDbType.Varchar2);
                objOracleParameters[3].Value = stringExtension;
                objOracleParameters[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[4].Value = intRecordFrom;
                objOracleParameters[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[5].Value = intRecordTo;
                objOracleParameters[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[6].Value = stringExpression;
                objOracleParameters[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[7].Value = stringOrderBy;
                // p_count sits at slot 8 in this layout, so the read after the call must use index
                // 8, not 7.
                objOracleParameters[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[8].Direction = ParameterDirection.Output;
                objOracleParameters[8].Value = intRecordCount;
                objOracleParameters[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[9].Direction = ParameterDirection.Output;
                objOracleParameters[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[10].Direction = ParameterDirection.InputOutput;
                objOracleParameters[10].Value = stringErrorCode;
                objOracleParameters[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[11].Direction = ParameterDirection.InputOutput;
                objOracleParameters[11].Value = stringErrorMsg;
                objOracleParameters[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[12].Direction = ParameterDirection.InputOutput;
                objOracleParameters[12].Value = stringErrorDetails;
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // The call, the status check and the count read happen in the same order as in
                // PWB0101A0_GetWebItemDetailLOVR1V1.
                dsResult = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus,
                    out stringOutputResult);
                // A status other than "SUCCESS" returns null and leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads index 8 to match where p_count was placed. If a slot is added or removed
                // above it, this index must change with it, or it would read a different
                // parameter.
                Int32.TryParse(objOracleParameters[8].Value.ToString(), out intRecordCount);

                return dsResult;
            }
            catch (NullReferenceException n)
            {
                // NullReferenceException is reported through the shared handler, which assigns
                // both out strings before null is returned.
                objCommonFunction.Exception(stringInfo, n, out stringStatus, out stringOutputResult);
                n = null;
                return null;
            }
            catch (Exception e)
            {
                // Every other exception is reported the same way, so no exception leaves this
                // method.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // The connection is released on every exit from the try.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// ID		        : PWB0101A0_GetWebItemSupDetailLOVR1V1
        /// Description	    : For List Of Values (Web Sup Detail)
        /// </summary>
        /// <param name="stringPathID"></param>
        /// <param name="stringExtension"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PWB0101A0_GetWebItemSupDetailLOVR1V1(string stringPathID, string stringExtension,
            string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // A different procedure with the same thirteen-slot layout as
                // PWB0101A0_GetWebItemDetailLOVR2V1, so the index of each parameter, including
                // p_count at 8, is the same.
                objODBManager._stringCommand = "PWB0101A0.get_web_item_sup_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slot 0 holds the return value and slots 1 to 12 hold the named parameters.
                OracleParameter[] objOracleParameters = new OracleParameter[13];
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] again supplies p_be_id, so stringInfo needs at least two entries.
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_path_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringPathID;
                objOracleParameters[3] = new OracleParameter("p_extension", OracleDbType.Varchar2);
                objOracleParameters[3].Value = stringExtension;
                objOracleParameters[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[4].Value = intRecordFrom;
                objOracleParameters[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[5].Value = intRecordTo;
                objOracleParameters[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[6].Value = stringExpression;
                objOracleParameters[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[7].Value = stringOrderBy;
                objOracleParameters[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[8].Direction = ParameterDirection.Output;
                objOracleParameters[8].Value = intRecordCount;
                // The output cursor for the page of rows sits at slot 9.
                objOracleParameters[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[9].Direction = ParameterDirection.Output;
                objOracleParameters[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[10].Direction = ParameterDirection.InputOutput;
                objOracleParameters[10].Value = stringErrorCode;
                objOracleParameters[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[11].Direction = ParameterDirection.InputOutput;
                objOracleParameters[11].Value = stringErrorMsg;
                objOracleParameters[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[12].Direction = ParameterDirection.InputOutput;
                objOracleParameters[12].Value = stringErrorDetails;
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter fills the DataSet from the cursor and sets the status strings.
                dsResult = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus,
                    out stringOutputResult);
                // The status check comes before the count read, so failure leaves the count at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Index 8 matches p_count in this layout. Text that is not a valid Int32 gives a
                // count of 0.
                Int32.TryParse(objOracleParameters[8].Value.ToString(), out intRecordCount);

                return dsResult;
            }
            catch (NullReferenceException n)
            {
                // Handled before the general catch, and reported in the same way.
                objCommonFunction.Exception(stringInfo, n, out stringStatus, out stringOutputResult);
                n = null;
                return null;
            }
            catch (Exception e)
            {
                // All other exceptions are turned into a status through
                // objCommonFunction.Exception instead of being thrown to the caller.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Releases the connection whether the method returns data, returns null early, or
                // handles an exception.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Description	: Get cart item details for LOV
        /// </summary>
        /// <param name="stringPathID"></param>
        /// <param name="stringExtension"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PWB0101A0_GetCartItemDetailLOVR1V1(string stringPathID, string stringExtension,
            string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // Same thirteen-slot layout and flow as the two methods above; only the procedure
                // name differs.
                objODBManager._stringCommand = "PWB0101A0.GET_CART_ITEM_DETAILS";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Keeping the layout the same is what lets p_count be read from index 8 below.
                OracleParameter[] objOracleParameters = new OracleParameter[13];
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_path_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringPathID;
                objOracleParameters[3] = new OracleParameter("p_extension", OracleDbType.Varchar2);
                // The extension, paging bounds, condition and order-by all pass to the procedure
                // unchanged.
                objOracleParameters[3].Value = stringExtension;
                objOracleParameters[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[4].Value = intRecordFrom;
                objOracleParameters[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[5].Value = intRecordTo;
                objOracleParameters[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[6].Value = stringExpression;
                objOracleParameters[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[7].Value = stringOrderBy;
                objOracleParameters[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[8].Direction = ParameterDirection.Output;
                objOracleParameters[8].Value = intRecordCount;
                // The cursor at slot 9 carries the rows; the count at slot 8 carries the total
                // reported by the procedure.
                objOracleParameters[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[9].Direction = ParameterDirection.Output;
                objOracleParameters[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[10].Direction = ParameterDirection.InputOutput;
                objOracleParameters[10].Value = stringErrorCode;
                objOracleParameters[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[11].Direction = ParameterDirection.InputOutput;
                objOracleParameters[11].Value = stringErrorMsg;
                objOracleParameters[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[12].Direction = ParameterDirection.InputOutput;
                objOracleParameters[12].Value = stringErrorDetails;
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // The call must follow the setup above, because GetDataAdapter reads the command
                // stored on the shared manager.
                dsResult = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus,
                    out stringOutputResult);
                // A failed status returns null and intRecordCount stays 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Index 8 matches p_count here. Text such as "7" gives 7, and unparsable text
                // gives 0.
                Int32.TryParse(objOracleParameters[8].Value.ToString(), out intRecordCount);

                return dsResult;
            }
            catch (NullReferenceException n)
            {
                // NullReferenceException from any step, including a null stringInfo, ends here
                // with a status set by the shared handler.
                objCommonFunction.Exception(stringInfo, n, out stringStatus, out stringOutputResult);
                n = null;
                return null;
            }
            catch (Exception e)
            {
                // All remaining exceptions are handled the same way, so the caller sees null and a
                // status instead of an exception.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Runs on every exit, so each call gives its connection back through the manager.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// ID		        : PWCL0502A1_GetProductTypeBrandListR1V1
        /// Description	    : Just the Select the value from the Product Type Brand Count
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PWCL0502A1_GetProductTypeBrandListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared before the try so that the finally block can clear it.
            OracleParameter[] objOracleParameters;
            DataSet dsResult = new DataSet();
            // As in PWCL0502A1_GetBrandtemListR1V1, the command is set outside the try, and the
            // procedure returns its data through more than one cursor.
            objODBManager._stringCommand = "PWCL0502A1.get_product_type_brand_count";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Ten slots: the return value, two inputs, three cursors, the module name and
                // three error fields.
                objOracleParameters = new OracleParameter[10];
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringID;
                // Three output cursors are declared at slots 3, 4 and 5, so a single call brings
                // back three result sets.
                objOracleParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[3].Direction = ParameterDirection.Output;
                objOracleParameters[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOracleParameters[4].Direction = ParameterDirection.Output;
                objOracleParameters[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                objOracleParameters[5].Direction = ParameterDirection.Output;
                objOracleParameters[6] = new OracleParameter("p_module_name", OracleDbType.Varchar2);
                // The same fixed module name is sent as in PWCL0502A1_GetBrandtemListR1V1.
                objOracleParameters[6].Value = "APPLICATION";
                // The error fields are InputOutput, seeded from the shared error fields and
                // limited to the sizes given.
                objOracleParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorCode;
                objOracleParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[8].Direction = ParameterDirection.InputOutput;
                objOracleParameters[8].Value = stringErrorMsg;
                objOracleParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[9].Direction = ParameterDirection.InputOutput;
                objOracleParameters[9].Value = stringErrorDetails;
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;


                // GetDataAdapter receives all three cursors in one parameter array and returns
                // them in one DataSet.
                dsResult = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus,
                    out stringOutputResult);
                // Exact match on "SUCCESS"; any other status returns null.
                if (stringStatus != "SUCCESS")
                    return null;

                return dsResult;
            }
            catch (NullReferenceException n)
            {
                // Only NullReferenceException is handled, so other exceptions propagate to the
                // caller.
                objCommonFunction.Exception(stringInfo, n, out stringStatus, out stringOutputResult);
                n = null;
                return null;
            }
            finally
            {
                // Only the local array reference is cleared; no DisposeConnection call is made
                // here.
                objOracleParameters = null;
            }
        }

        /// <summary>
        /// ID		        : PWCL0502A1_GetProductTypeCatListR1V1
        /// Description	    : Just the Select the value from the Product Type Category Count
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PWCL0502A1_GetProductTypeCatListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameters;
            DataSet dsResult = new DataSet();
            // The command is set before the try, so nothing in this block is guarded by the
            // handler below.
            objODBManager._stringCommand = "PWCL0502A1.GET_PRODUCT_TYPE_CAT5_COUNT";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Nine slots: the same layout as PWCL0502A1_GetProductTypeBrandListR1V1 without
                // the third cursor, so the module name and the error fields each move down one
                // slot.
                objOracleParameters = new OracleParameter[9];
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringID;
                // Two output cursors at slots 3 and 4 carry the two result sets this procedure
                // returns.
                objOracleParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[3].Direction = ParameterDirection.Output;
                objOracleParameters[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOracleParameters[4].Direction = ParameterDirection.Output;
                objOracleParameters[5] = new OracleParameter("p_module_name", OracleDbType.Varchar2);
                objOracleParameters[5].Value = "APPLICATION";
                objOracleParameters[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[6].Direction = ParameterDirection.InputOutput;
                objOracleParameters[6].Value = stringErrorCode;
                objOracleParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorMsg;
                objOracleParameters[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[8].Direction = ParameterDirection.InputOutput;
                objOracleParameters[8].Value = stringErrorDetails;
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;


                // Both cursors come back through this single call.
                dsResult = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                return dsResult;
            }
            catch (NullReferenceException n)
            {
                // Only NullReferenceException is handled; the shared handler assigns both out
                // values before null is returned.
                objCommonFunction.Exception(stringInfo, n, out stringStatus, out stringOutputResult);
                n = null;
                return null;
            }
            finally
            {
                // Clears the local array reference on every exit; the connection is not released
                // here.
                objOracleParameters = null;
            }
        }
    }
}
