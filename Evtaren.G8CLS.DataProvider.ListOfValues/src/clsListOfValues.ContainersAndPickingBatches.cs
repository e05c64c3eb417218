/*
 * Fetches paged lists of values from Oracle stored routines: containers in a job, released
 * products for a customer, conversion locations for an ISN, picking numbers, picking batch numbers
 * within a range, and consignees for a customer. Each method points the shared objODBManager at
 * one routine by setting its command text and command type. It then builds an OracleParameter
 * array with the return value in slot 0 and the routine's parameters in the other slots, and
 * passes that array with stringInfo to GetDataAdapter. A status of exactly "SUCCESS" returns the
 * DataSet and reads the total row count from the p_count output. Any other status, or any
 * exception routed through objCommonFunction.Exception, returns null. The third, fourth and fifth
 * methods release the connection with DisposeConnection in their finally blocks.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    /// <summary>
    /// This is Data Provider clsListOfValues, reponsible to get list of value detail
    /// from the system 
    /// </summary>
    public partial class clsListOfValues
    {
        #region jobContainerLOV
        /// <summary>
        /// This is LOV PLO0901A10.get_in_job_container_lov
        /// (p_be_id, p_wo_id, p_from_rec_no, p_to_rec_no, 
        /// p_condition, p_order_by, p_count, p_cursor, 
        /// p_error_code, p_error_msg, p_error_details) to fetch information of values
        /// LOV
        /// </summary>
        /// <param name="stringJobID">JobID</param>
        /// <param name="stringExpression">Search criteria base on from input</param>
        /// <param name="stringOrderBy">Order by criteria from field to be fetch</param>
        /// <param name="stringInfo">Varia list of value</param>
        /// <param name="intRecordFrom">Record from indicator</param>
        /// <param name="intRecordTo">Record to indicator</param>
        /// <param name="intTotal">total record indicator</param>
        /// <param name="stringStatus">status of the operation</param> 
        /// <param name="stringOutputResult">Output result parameter</param>
        /// <returns>dataset</returns>
        public DataSet PLO0901A7_GetInJobContainerListR1V1(string stringJobID, string stringExpression,
              string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo,
              out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text and type are state on the shared objODBManager, so they must be set
            // before GetDataAdapter runs. Here they are set before the try block, so the handlers
            // below do not cover these two lines.
            objODBManager._stringCommand = "PLO0901A10.get_in_job_container_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] OracleParameter;
            // This placeholder DataSet is replaced by whatever GetDataAdapter returns.
            DataSet dsResult = new DataSet();            
            // An out parameter must be assigned on every path. Setting it to 0 first means every
            // null return reports a total of 0.
            intTotal = 0;
            try
            {
                // Twelve slots: slot 0 for the return value and slots 1 to 11 for the routine's
                // eleven parameters. The array order follows the routine's signature, which
                // matters because ODP.NET binds by position by default.
                OracleParameter = new OracleParameter[12];
                // The business entity ID always comes from element 1 of stringInfo. An array with
                // fewer than two elements throws here, and the general catch turns that into a
                // null result.
                OracleParameter[1] = new OracleParameter("p_be_id",
                    OracleDbType.Varchar2);
                OracleParameter[1].Value = stringInfo[1];
                OracleParameter[2] = new OracleParameter("p_wo_id",
                    OracleDbType.Varchar2);
                OracleParameter[2].Value = stringJobID;
                OracleParameter[3] = new OracleParameter("p_from_rec_no",
                    OracleDbType.Int32);
                // The record bounds are nullable ints, so the caller may leave either end of the
                // page open. They are bound as given, with no check that the lower bound is not
                // above the upper.
                OracleParameter[3].Value = intRecordFrom;
                OracleParameter[4] = new OracleParameter("p_to_rec_no",
                    OracleDbType.Int32);
                OracleParameter[4].Value = intRecordTo;
                OracleParameter[5] = new OracleParameter("p_condition",
                    OracleDbType.Varchar2);
                OracleParameter[5].Value = stringExpression;
                OracleParameter[6] = new OracleParameter("p_order_by",
                    OracleDbType.Varchar2);
                OracleParameter[6].Value = stringOrderBy;
                // p_count returns the total number of matching rows, not just the rows in this
                // page. This lets the caller page through the list.
                OracleParameter[7] = new OracleParameter("p_count",
                    OracleDbType.Int32);
                OracleParameter[7].Direction = ParameterDirection.Output;
                // The initial value of 0 is only a placeholder for an Output parameter. The
                // routine's count replaces it after execution.
                OracleParameter[7].Value = intTotal;
                // The cursor is the only parameter of RefCursor type, and it carries the list
                // rows.
                OracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor,
                    950); //return cursor
                OracleParameter[8].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput. They start from the class's
                // stringErrorCode, stringErrorMsg and stringErrorDetails fields, and the routine
                // may overwrite them.
                OracleParameter[9] = new OracleParameter("p_error_code",
                    OracleDbType.Varchar2, 100);
                OracleParameter[9].Direction = ParameterDirection.InputOutput;
                OracleParameter[9].Value = stringErrorCode;
                OracleParameter[10] = new OracleParameter("p_error_msg",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[10].Direction = ParameterDirection.InputOutput;
                OracleParameter[10].Value = stringErrorMsg;
                OracleParameter[11] = new OracleParameter("p_error_details",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[11].Direction = ParameterDirection.InputOutput;
                OracleParameter[11].Value = stringErrorDetails;               
                // Slot 0 is created last but sits first in the array, as the routine's return
                // value. Its direction marks the routine as a function rather than a procedure.
                OracleParameter[0] = new OracleParameter("returnValue",
                            OracleDbType.Varchar2, 255);
                OracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter runs the command set up above and fills stringStatus and
                // stringOutputResult. Those two outputs reach the caller unchanged whether this
                // method returns data or null.
                dsResult = objODBManager.GetDataAdapter(OracleParameter,
                    stringInfo, out stringStatus, out stringOutputResult);

                //Used when RET_STA to be SUCCESS
                if (stringStatus != "SUCCESS")
                {
                    // The comparison is ordinal and case-sensitive. Any status other than exactly
                    // "SUCCESS", including "success" or null, gives null with intTotal still 0.
                    return null;
                }
                // Reached only on success. For example, a p_count value whose text is "37" sets
                // intTotal to 37, and text that does not parse as an int leaves it at 0.
                if (stringStatus == "SUCCESS")
                    int.TryParse(OracleParameter[7].Value.ToString(), out intTotal);
                return dsResult;
            }
            catch (NullReferenceException Ex)
            {
                // Both handlers pass the exception to objCommonFunction.Exception, which sets the
                // status and output result. The NullReferenceException handler must stay above the
                // general Exception handler, because C# rejects a catch for a derived type placed
                // after its base.
                objCommonFunction.Exception(stringInfo, Ex,
                    out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex,
                    out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region ReteriveReleaseProducts
        /// <summary>
        /// This is LOV PLO0901A4.get_rel_product_lov
        /// (p_be_id, p_usr_id, p_becus_id, p_from_rec_no, p_to_rec_no,
        /// p_condition, p_order_by, p_count, p_usr_product,
        /// p_error_code, p_error_msg, p_error_details) to fetch information of values
        /// LOV
        /// </summary>
        /// <param name="stringCustomer">ID of customer</param>
        /// <param name="stringValue">Search criteria based on from input TextBox</param>
        /// <param name="stringOrderBy">Order By Criteria from Field to be fetch</param>
        /// <param name="intRecordFrom">Record From Indicator</param>
        /// <param name="intRecordTo">Record To Indicator</param>
        /// <param name="intTotalRecord">Total amount of records</param>
        /// <param name="stringInfo">Variable list of values</param>
        /// <param name="stringStatus">Status Of The Operation</param> 
        /// <param name="stringOutputResult">Output Result Parameter</param>
        /// <returns>dataset</returns>
        public DataSet PLO0901A4_ReteriveReleaseProductsR1V1(string stringCustomer, string stringValue, string stringOrderBy,
            int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo,
          out string stringStatus, out string[] stringOutputResult)
        {
            // Same pattern as the job container list, but with non-nullable record bounds and a
            // count named intTotalRecord.
            OracleParameter[] OracleParameter;
            DataSet dsResult = new DataSet();
            // Zeroed first so every failure path reports no records.
            intTotalRecord = 0;
            try
            {
                // In this method the command setup is inside the try block, so a failure while
                // setting it is also caught.
                objODBManager._stringCommand = "PLO0901A4.get_rel_product_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Thirteen slots: the return value plus twelve routine parameters, one more than
                // the container list because of the user ID.
                OracleParameter = new OracleParameter[13];
                OracleParameter[1] = new OracleParameter("p_be_id",
                   OracleDbType.Varchar2);
                OracleParameter[1].Value = stringInfo[1];
                OracleParameter[2] = new OracleParameter("p_usr_id",
                    OracleDbType.Varchar2);
                // The user ID comes from element 2 of stringInfo, so this method needs at least
                // three elements, where most others need two.
                OracleParameter[2].Value = stringInfo[2];
                OracleParameter[3] = new OracleParameter("p_becus_id",
                   OracleDbType.Varchar2);
                // The customer ID filters the released products. It is passed through unchanged,
                // so a null here binds as a null value.
                OracleParameter[3].Value = stringCustomer;
                OracleParameter[4] = new OracleParameter("p_from_rec_no",
                    OracleDbType.Int32);
                OracleParameter[4].Value = intRecordFrom;
                OracleParameter[5] = new OracleParameter("p_to_rec_no",
                    OracleDbType.Int32);
                OracleParameter[5].Value = intRecordTo;
                OracleParameter[6] = new OracleParameter("p_condition",
                    OracleDbType.Varchar2);
                OracleParameter[6].Value = stringValue;
                OracleParameter[7] = new OracleParameter("p_order_by",
                    OracleDbType.Varchar2);
                OracleParameter[7].Value = stringOrderBy;
                // p_count in slot 8 holds the total matching products and is read back only after
                // a successful status.
                OracleParameter[8] = new OracleParameter("p_count",
                    OracleDbType.Int32);
                OracleParameter[8].Direction = ParameterDirection.Output;
                OracleParameter[8].Value = intTotalRecord;

                // The product rows come back through this cursor, named p_usr_product rather than
                // p_cursor.
                OracleParameter[9] = new OracleParameter("p_usr_product",
                    OracleDbType.RefCursor, 500); //return cursor
                OracleParameter[9].Direction = ParameterDirection.Output;
                OracleParameter[10] = new OracleParameter("p_error_code",
                    OracleDbType.Varchar2, 100);
                OracleParameter[10].Direction = ParameterDirection.InputOutput;
                OracleParameter[10].Value = stringErrorCode;
                OracleParameter[11] = new OracleParameter("p_error_msg",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[11].Direction = ParameterDirection.InputOutput;
                OracleParameter[11].Value = stringErrorMsg;
                OracleParameter[12] = new OracleParameter("p_error_details",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[12].Direction = ParameterDirection.InputOutput;
                OracleParameter[12].Value = stringErrorDetails;
                // Return-value slot 0, placed first as in every method here.
                OracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2,
                    255);
                OracleParameter[0].Direction = ParameterDirection.ReturnValue;
                dsResult = objODBManager.GetDataAdapter(OracleParameter,
                    stringInfo, out stringStatus, out stringOutputResult);

                //Used when RET_STA to be SUCCESS
                if (stringStatus != "SUCCESS")
                {
                    // A non-SUCCESS status returns null, while the out status and output result
                    // still carry the failure details.
                    return null;
                }
                // Only success reaches this line. For example, a count whose text is "120" gives
                // intTotalRecord = 120, and unparsable text gives 0.
                int.TryParse(OracleParameter[8].Value.ToString(), out intTotalRecord);
                return dsResult;
            }
            catch (Exception Ex)
            {
                // Only one general handler is used here, and it behaves the same as the paired
                // handlers in the other methods.
                objCommonFunction.Exception(stringInfo, Ex,
                    out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Clearing the local here does not change what the caller receives. The return
                // expression is evaluated before the finally block runs, so the returned DataSet
                // reference is kept.
                dsResult = null;
            }
        }
        #endregion

        #region GetConversionLocationByISNList
        /// <summary>
        /// This is LOV PKWM0508A0.get_conversion_loc_by_isn
        /// (p_be_id, p_becus_id, 
        /// p_bedc_id, p_beo_id, p_loc_type, p_isn_id, 
        /// p_beloc_id, p_qty, p_qty_2, 
        /// p_from_rec_no, p_to_rec_no, p_condition, p_order_by, p_count, g_module_name,
        /// p_error_code, p_error_msg, p_error_details, p_cursor) to fetch information of values
        /// LOV
        /// </summary>
        /// <param name="stringExpression">Search criteria based on from input TextBox</param>
        /// <param name="stringOrderBy">Order By Criteria from Field to be fetch</param> 
        /// <param name="stringInfo">Variable list of values</param> 
        /// <param name="stringInputValues">Search input values</param>
        /// <param name="intRecordFrom">Record From Indicator</param>
        /// <param name="intRecordTo">Record To Indicator</param>
        /// <param name="intTotal">Total amount of records indicator</param>
        /// <param name="stringStatus">Status Of The Operation</param>        
        /// <param name="stringOutputResult">Output Result Parameter</param>
        /// <returns>dataset</returns>
        public DataSet PKWM0508A0_GetConversionLocByISNR1V1(string stringExpression, string stringOrderBy,
           string[] stringInputValues, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
           out string stringStatus, out string[] stringOutputResult)
        {
            // The conversion-location lookup takes its business filters from the stringInputValues
            // array rather than from separate arguments.
            DataSet dsResult = new DataSet();
            intTotal = 0;
            try
            {
                // The command is set inside the try block, and the finally block below disposes
                // the connection whatever the outcome.
                objODBManager._stringCommand = "PKWM0508A0.get_conversion_loc_by_isn";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twenty slots: the return value plus nineteen parameters. This routine takes a
                // module name and places its cursor last, after the error parameters.
                OracleParameter[] OracleParameter = new OracleParameter[20];
                OracleParameter[1] = new OracleParameter("p_be_id",
                OracleDbType.Varchar2);
                OracleParameter[1].Value = stringInfo[1];
                OracleParameter[2] = new OracleParameter("p_becus_id",
                OracleDbType.Varchar2);
                // stringInputValues must hold at least eight elements, 0 to 7, in this order:
                // customer, bedc, beo, location type, ISN, location, quantity and second quantity.
                // A shorter array throws IndexOutOfRangeException, which the general catch
                // handles.
                OracleParameter[2].Value = stringInputValues[0];
                OracleParameter[3] = new OracleParameter("p_bedc_id",
                OracleDbType.Varchar2);
                OracleParameter[3].Value = stringInputValues[1];
                OracleParameter[4] = new OracleParameter("p_beo_id",
                OracleDbType.Varchar2);
                OracleParameter[4].Value = stringInputValues[2];
                OracleParameter[5] = new OracleParameter("p_loc_type",
                OracleDbType.Varchar2);
                OracleParameter[5].Value = stringInputValues[3];
                OracleParameter[6] = new OracleParameter("p_isn_id",
                    OracleDbType.Varchar2);
                OracleParameter[6].Value = stringInputValues[4];
                OracleParameter[7] = new OracleParameter("p_beloc_id",
                    OracleDbType.Varchar2);
                OracleParameter[7].Value = stringInputValues[5];
                // The quantities are bound as Double, so the input text has to be converted first.
                OracleParameter[8] = new OracleParameter("p_qty",
                    OracleDbType.Double);
                // A null or empty quantity is sent as database NULL instead of being converted. A
                // text such as "12.5" is parsed with the current culture, and non-numeric text
                // throws FormatException, which the general catch turns into a null result.
                if (stringInputValues[6] != null && stringInputValues[6] != "")
                {
                    OracleParameter[8].Value = Convert.ToDouble(stringInputValues[6]);
                }
                else
                    OracleParameter[8].Value = DBNull.Value;
                OracleParameter[9] = new OracleParameter("p_qty_2",
                    OracleDbType.Double);
                // The second quantity follows the same rule: null or empty becomes DBNull, and
                // anything else must parse as a double.
                if (stringInputValues[7] != null && stringInputValues[7] != "")
                {
                    OracleParameter[9].Value = Convert.ToDouble(stringInputValues[7]);
                }
                else
                    OracleParameter[9].Value = DBNull.Value;
                // The record bounds here are plain ints, so the caller always gives both ends of
                // the page.
                OracleParameter[10] = new OracleParameter("p_from_rec_no",
                    OracleDbType.Int32);
                OracleParameter[10].Value = intRecordFrom;
                OracleParameter[11] = new OracleParameter("p_to_rec_no",
                    OracleDbType.Int32);
                OracleParameter[11].Value = intRecordTo;
                OracleParameter[12] = new OracleParameter("p_condition",
                    OracleDbType.Varchar2);
                OracleParameter[12].Value = stringExpression;
                // Slot 13 carries the caller's order-by text and sits between the condition and
                // the p_count output.
                OracleParameter[13] = new OracleParameter("p_condition",
                    OracleDbType.Varchar2);
                OracleParameter[13].Value = stringOrderBy;
                OracleParameter[14] = new OracleParameter("p_count",
                    OracleDbType.Int32);
                OracleParameter[14].Direction = ParameterDirection.Output;
                OracleParameter[14].Value = intTotal;
                // g_module_name is an input fixed to "ListOfValues" on every call and is not
                // supplied by the caller.
                OracleParameter[15] = new OracleParameter("g_module_name",
                    OracleDbType.Varchar2, 950);
                OracleParameter[15].Direction = ParameterDirection.Input;
                OracleParameter[15].Value = "ListOfValues";
                OracleParameter[16] = new OracleParameter("p_error_code",
                    OracleDbType.Varchar2, 100);
                OracleParameter[16].Direction = ParameterDirection.InputOutput;
                OracleParameter[16].Value = stringErrorCode;
                OracleParameter[17] = new OracleParameter("p_error_msg",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[17].Direction = ParameterDirection.InputOutput;
                OracleParameter[17].Value = stringErrorMsg;
                OracleParameter[18] = new OracleParameter("p_error_details",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[18].Direction = ParameterDirection.InputOutput;
                OracleParameter[18].Value = stringErrorDetails;
                // The cursor sits in the last slot, after the error parameters, which differs from
                // the other routines in this class.
                OracleParameter[19] = new OracleParameter("p_cursor",
                    OracleDbType.RefCursor, 950); //return cursor
                OracleParameter[19].Direction = ParameterDirection.Output;
                // The return value stays in slot 0 even though the cursor moved to the end.
                OracleParameter[0] = new OracleParameter("returnValue",
                    OracleDbType.Varchar2, 255);
                OracleParameter[0].Direction = ParameterDirection.ReturnValue;
                dsResult = objODBManager.GetDataAdapter(OracleParameter,
                    stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than exactly "SUCCESS" gives null with intTotal at 0.
                if (stringStatus != "SUCCESS") return null;
                // p_count is slot 14 in this layout. For example, a value whose text is "8" gives
                // intTotal = 8, and unparsable text gives 0.
                int.TryParse(OracleParameter[14].Value.ToString(), out intTotal);
                return dsResult;
            }
            catch (NullReferenceException Ex)
            {
                // A null stringInputValues or stringInfo array ends up here and is reported
                // through the common exception handler.
                objCommonFunction.Exception(stringInfo, Ex,
                  out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                // Covers conversion errors from the quantities and index errors from short input
                // arrays.
                objCommonFunction.Exception(stringInfo, Ex,
                    out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs on success, on a non-SUCCESS status and on exceptions
                // alike, and it receives the same stringInfo used for the call.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region GetPrintPickingNosLists
        /// <summary>
        /// This is LOV PKWM0908A0.get_picking_no
        /// (p_be_id,  p_from_rec_no, p_to_rec_no,
        /// p_condition, p_order_by, p_count, p_cursor,
        /// p_error_code, p_error_msg, p_error_details) to fetch information of values
        /// LOV
        /// </summary>
        /// <param name="stringExpression">Search criteria based on from input TextBox</param>
        /// <param name="stringOrderBy">Order By Criteria from Field to be fetch</param> 
        /// <param name="stringInfo">Variable list of values</param>  
        /// <param name="intRecordFrom">Record From Indicator</param>
        /// <param name="intRecordTo">Record To Indicator</param>
        /// <param name="intRecordCount">Total amount of records indicator</param>
        /// <param name="stringStatus">Status Of The Operation</param>        
        /// <param name="stringOutputResult">Output Result Parameter</param>
        /// <returns>dataset</returns>
        public DataSet PKWM0908A0_GetPrintPickingNosListsR1V1(string stringExpression, string stringOrderBy,
          string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
          out string stringStatus, out string[] stringOutputResult)
        {
            // The picking number list filters only by business entity, condition and paging, with
            // no extra ID argument.
            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // The command is set inside the try block so that the finally block always gets to
                // dispose the connection.
                objODBManager._stringCommand = "PKWM0908A0.get_picking_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] OracleParameter;
                // Eleven slots, the fewest in this class: the return value plus ten routine
                // parameters.
                OracleParameter = new OracleParameter[11]; 
                OracleParameter[1] = new OracleParameter("p_be_id",
                    OracleDbType.Varchar2);
                // The business entity ID again comes from stringInfo element 1, so this method
                // needs at least two elements.
                OracleParameter[1].Value = stringInfo[1];
                OracleParameter[2] = new OracleParameter("p_from_rec_no",
                    OracleDbType.Int32);
                OracleParameter[2].Value = intRecordFrom;
                OracleParameter[3] = new OracleParameter("p_to_rec_no",
                    OracleDbType.Int32);
                OracleParameter[3].Value = intRecordTo;
                OracleParameter[4] = new OracleParameter("p_condition",
                    OracleDbType.Varchar2);
                OracleParameter[4].Value = stringExpression;
                OracleParameter[5] = new OracleParameter("p_order_by",
                    OracleDbType.Varchar2);
                OracleParameter[5].Value = stringOrderBy;
                // Because there is no extra filter ID, p_count moves up to slot 6, and it is read
                // from that slot after success.
                OracleParameter[6] = new OracleParameter("p_count",
                    OracleDbType.Int32);
                OracleParameter[6].Direction = ParameterDirection.Output;
                OracleParameter[6].Value = intRecordCount;
                // The cursor in slot 7 returns the picking number rows.
                OracleParameter[7] = new OracleParameter("p_cursor",
                  OracleDbType.RefCursor, 950); //return cursor
                OracleParameter[7].Direction = ParameterDirection.Output;
                OracleParameter[8] = new OracleParameter("p_error_code",
                    OracleDbType.Varchar2, 100);
                OracleParameter[8].Direction = ParameterDirection.InputOutput;
                OracleParameter[8].Value = stringErrorCode;
                OracleParameter[9] = new OracleParameter("p_error_msg",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[9].Direction = ParameterDirection.InputOutput;
                OracleParameter[9].Value = stringErrorMsg;
                OracleParameter[10] = new OracleParameter("p_error_details",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[10].Direction = ParameterDirection.InputOutput;
                OracleParameter[10].Value = stringErrorDetails;                
                // Return value in slot 0, as in the other methods.
                OracleParameter[0] = new OracleParameter("returnValue",
                   OracleDbType.Varchar2, 255);
                OracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // The stringStatus and stringOutputResult set here are what the caller sees, even
                // when the method then returns null.
                dsResult = objODBManager.GetDataAdapter(OracleParameter, 
                    stringInfo, out stringStatus, out stringOutputResult);
                // Exactly "SUCCESS" is required, and anything else yields null with intRecordCount
                // = 0.
                if (stringStatus != "SUCCESS") return null;
                // For example, a count whose text is "250" sets intRecordCount to 250, and
                // unparsable text sets it to 0.
                int.TryParse(OracleParameter[6].Value.ToString(), out intRecordCount);
                return dsResult;
            }
            catch (NullReferenceException Ex)
            {
                // Both handlers return null after objCommonFunction.Exception has filled the
                // status outputs.
                objCommonFunction.Exception(stringInfo, Ex,
                  out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex,
                    out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // The connection is released on every exit path of this method.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region GetPickingBatchNoList
        /// <summary>
        /// This is LOV PKWM0908A0.get_picking_batch_no
        /// (p_be_id, p_from_pil_id, p_to_pil_id, p_from_rec_no, p_to_rec_no,
        /// p_condition, p_order_by, p_count, p_cursor,
        /// p_error_code, p_error_msg, p_error_details) to fetch information of values
        /// LOV
        /// </summary>
        /// <param name="stringFromPickingID">ID of from picking</param>
        /// <param name="stringToPickingID">ID of to picking</param>
        /// <param name="stringExpression">Search criteria based on from input TextBox</param>
        /// <param name="stringOrderBy">Order By Criteria from Field to be fetch</param> 
        /// <param name="stringInfo">Variable list of values</param> 
        /// <param name="intRecordFrom">Record From Indicator</param>
        /// <param name="intRecordTo">Record To Indicator</param>
        /// <param name="intRecordCount">Total amount of records indicator</param>
        /// <param name="stringStatus">Status Of The Operation</param>        
        /// <param name="stringOutputResult">Output Result Parameter</param>
        /// <returns>dataset</returns>
        public DataSet PKWM0908A0_GetPickingBatchNoListR1V1(string stringFromPickingID, string stringToPickingID, 
            string stringExpression, string stringOrderBy,
          string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
          out string stringStatus, out string[] stringOutputResult)
        {
            // Picking batch numbers are limited by a range of picking IDs plus the usual condition
            // and paging.
            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKWM0908A0.get_picking_batch_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] OracleParameter;
                // Thirteen slots: the return value, the business entity, the two picking IDs,
                // paging, condition, order, count, cursor and three error fields.
                OracleParameter = new OracleParameter[13]; 
                OracleParameter[1] = new OracleParameter("p_be_id",
                    OracleDbType.Varchar2);
                OracleParameter[1].Value = stringInfo[1];
                // The lower picking ID of the range is passed through without conversion or
                // checks.
                OracleParameter[2] = new OracleParameter("p_from_pil_id",
                    OracleDbType.Varchar2);
                OracleParameter[2].Value = stringFromPickingID;
                // The upper picking ID is passed the same way. This code does not check that the
                // two ends of the range are in order.
                OracleParameter[3] = new OracleParameter("p_to_pil_id",
                    OracleDbType.Varchar2);
                OracleParameter[3].Value = stringToPickingID;
                OracleParameter[4] = new OracleParameter("p_from_rec_no",
                    OracleDbType.Int32);
                OracleParameter[4].Value = intRecordFrom;
                OracleParameter[5] = new OracleParameter("p_to_rec_no",
                    OracleDbType.Int32);
                OracleParameter[5].Value = intRecordTo;
                OracleParameter[6] = new OracleParameter("p_condition",
                    OracleDbType.Varchar2);
                OracleParameter[6].Value = stringExpression;
                OracleParameter[7] = new OracleParameter("p_order_by",
                    OracleDbType.Varchar2);
                OracleParameter[7].Value = stringOrderBy;
                // p_count sits in slot 8 here because of the two range parameters in front of it.
                OracleParameter[8] = new OracleParameter("p_count",
                    OracleDbType.Int32);
                OracleParameter[8].Direction = ParameterDirection.Output;
                OracleParameter[8].Value = intRecordCount;
                // The cursor in slot 9 returns the batch rows.
                OracleParameter[9] = new OracleParameter("p_cursor",
                  OracleDbType.RefCursor, 950); //return cursor
                OracleParameter[9].Direction = ParameterDirection.Output;
                OracleParameter[10] = new OracleParameter("p_error_code",
                    OracleDbType.Varchar2, 100);
                OracleParameter[10].Direction = ParameterDirection.InputOutput;
                OracleParameter[10].Value = stringErrorCode;
                OracleParameter[11] = new OracleParameter("p_error_msg",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[11].Direction = ParameterDirection.InputOutput;
                OracleParameter[11].Value = stringErrorMsg;
                OracleParameter[12] = new OracleParameter("p_error_details",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[12].Direction = ParameterDirection.InputOutput;
                OracleParameter[12].Value = stringErrorDetails;                
                // The return-value slot is filled last but binds first.
                OracleParameter[0] = new OracleParameter("returnValue",
                   OracleDbType.Varchar2, 255);
                OracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter executes the routine and sets the status and output result that
                // the caller receives.
                dsResult = objODBManager.GetDataAdapter(OracleParameter, 
                    stringInfo, out stringStatus, out stringOutputResult);

                //Used when RET_STA to be SUCCESS
                if (stringStatus != "SUCCESS")
                {
                    // A non-SUCCESS status returns null, and intRecordCount remains 0.
                    return null;
                }
                // Only a successful call reaches this line, which reads the total from slot 8. For
                // example, text "3" gives 3.
                if (stringStatus == "SUCCESS")
                    int.TryParse(OracleParameter[8].Value.ToString(), out intRecordCount);
                return dsResult;
            }
            catch (NullReferenceException Ex)
            {
                // Both handlers route the exception to the common handler and return null.
                objCommonFunction.Exception(stringInfo, Ex,
                  out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex,
                    out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Always releases the connection, whether the call returned data, returned null,
                // or threw.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
 
         #region CustomerConsigneeList
        /// <summary>
        /// This is LOV PLO0901A4.get_customer_consignee_lov
        /// (p_be_id, p_wh_ref_no, p_from_rec_no, p_to_rec_no,
        /// p_condition, p_order_by, p_count, p_cursor,
        /// p_error_code, p_error_msg, p_error_details) to fetch information of values
        /// LOV
        /// </summary>
        /// <param name="stringCustomer">Customer ID</param>
        /// <param name="stringExpression">Search criteria base on from input</param>
        /// <param name="stringOrderBy">Order by criteria from field to be fetch</param>
        /// <param name="stringInfo">Varia list of value</param>
        /// <param name="intRecordFrom">Record from indicator</param>
        /// <param name="intRecordTo">Record to indicator</param>
        /// <param name="intTotal">total record indicator</param>
        /// <param name="stringStatus">status of the operation</param> 
        /// <param name="stringOutputResult">Output result parameter</param>
        /// <returns>dataset</returns>
        public DataSet PLO0901A4_GetCustomerConsigneeListR1V1(string stringCustomer, string stringExpression,
              string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo,
              out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // As in the job container list, the command is set before the try block and no
            // connection disposal is done in finally.
            objODBManager._stringCommand = "PLO0901A4.get_customer_consignee_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] OracleParameter;
            DataSet dsResult = new DataSet();            
            // Zeroed first so every failure path reports a total of 0.
            intTotal = 0;
            try
            {
                // Twelve slots, the same layout as the job container list: the return value plus
                // eleven routine parameters.
                OracleParameter = new OracleParameter[12];
                OracleParameter[1] = new OracleParameter("p_be_id",
                    OracleDbType.Varchar2);
                OracleParameter[1].Value = stringInfo[1];
                // The customer ID is bound to the routine's p_wh_ref_no parameter.
                OracleParameter[2] = new OracleParameter("p_wh_ref_no",
                    OracleDbType.Varchar2);
                OracleParameter[2].Value = stringCustomer;
                OracleParameter[3] = new OracleParameter("p_from_rec_no",
                    OracleDbType.Int32);
                OracleParameter[3].Value = intRecordFrom;
                OracleParameter[4] = new OracleParameter("p_to_rec_no",
                    OracleDbType.Int32);
                OracleParameter[4].Value = intRecordTo;
                OracleParameter[5] = new OracleParameter("p_condition",
                    OracleDbType.Varchar2);
                OracleParameter[5].Value = stringExpression;
                OracleParameter[6] = new OracleParameter("p_order_by",
                    OracleDbType.Varchar2);
                OracleParameter[6].Value = stringOrderBy;
                // p_count in slot 7 returns the total number of consignees that match.
                OracleParameter[7] = new OracleParameter("p_count",
                    OracleDbType.Int32);
                OracleParameter[7].Direction = ParameterDirection.Output;
                OracleParameter[7].Value = intTotal;
                // The cursor in slot 8 returns the consignee rows.
                OracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor,
                    950); //return cursor
                OracleParameter[8].Direction = ParameterDirection.Output;
                OracleParameter[9] = new OracleParameter("p_error_code",
                    OracleDbType.Varchar2, 100);
                OracleParameter[9].Direction = ParameterDirection.InputOutput;
                OracleParameter[9].Value = stringErrorCode;
                OracleParameter[10] = new OracleParameter("p_error_msg",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[10].Direction = ParameterDirection.InputOutput;
                OracleParameter[10].Value = stringErrorMsg;
                OracleParameter[11] = new OracleParameter("p_error_details",
                    OracleDbType.Varchar2, 4000);
                OracleParameter[11].Direction = ParameterDirection.InputOutput;
                OracleParameter[11].Value = stringErrorDetails;               
                // Slot 0 receives the routine's return value.
                OracleParameter[0] = new OracleParameter("returnValue",
                            OracleDbType.Varchar2, 255);
                OracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter runs the function and fills stringStatus and stringOutputResult.
                dsResult = objODBManager.GetDataAdapter(OracleParameter,
                    stringInfo, out stringStatus, out stringOutputResult);

                //Used when RET_STA to be SUCCESS
                if (stringStatus != "SUCCESS")
                {
                    // Any status other than exactly "SUCCESS" yields null, and the status details
                    // stay in the out parameters.
                    return null;
                }
                // Runs only after success. For example, a count whose text is "12" gives intTotal
                // = 12, and unparsable text gives 0.
                if (stringStatus == "SUCCESS")
                    int.TryParse(OracleParameter[7].Value.ToString(), out intTotal);
                return dsResult;
            }
            catch (NullReferenceException Ex)
            {
                // A short or null stringInfo array or other null access ends up here, and the
                // method returns null with the status set by the common handler.
                objCommonFunction.Exception(stringInfo, Ex,
                    out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                // All other exceptions are reported the same way and also return null.
                objCommonFunction.Exception(stringInfo, Ex,
                    out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }
}
