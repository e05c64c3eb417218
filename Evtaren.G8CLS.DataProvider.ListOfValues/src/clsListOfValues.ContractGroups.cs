/*
 * Fetches paged list-of-values data into DataSets from Oracle stored procedures: inventory items,
 * quotation rentals, contract groups and their agreements, steamship lines, fiscal-year account
 * setups and warehouse receipt numbers. Each method first writes a procedure name and command type
 * into the shared objODBManager. It then builds an OracleParameter array holding a return-value
 * slot at index 0, the business-entity id from stringInfo[1], a record window, filter text, sort
 * text in all but one method, an output count, an output ref cursor and three in/out error fields,
 * and passes it to objODBManager.GetDataAdapter. That call returns the DataSet and sets
 * stringStatus and stringOutputResult; any status other than "SUCCESS" makes the method return
 * null, otherwise the p_count output is parsed into the total out parameter. Because the command
 * lives on a shared field, each method's command assignment must come before its own
 * GetDataAdapter call.
 */
using System;
using Oracle.DataAccess.Client;
using System.Data;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
 public partial class clsListOfValues
    {
        #region "Method Name : PLO0901A7_GetInventoryItemLOVListsR1V1"
        /// <summary>
        /// This function gets the Inventory Lov in Warehouse CCM.
        /// </summary>
        /// <param name="stringWHRefNo"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PLO0901A7_GetInventoryItemLOVListsR1V1(string stringWHRefNo, string stringExpression,
                                            string stringOrderBy, string[] stringInfo, int intRecordFrom,
                                            int intRecordTo, out int intTotal, out string stringStatus,
                                            out string[] stringOutputResult)
        {

            // Parameters are placed by array index, so the slot of each parameter below fixes
            // where later code reads the count back from.
            OracleParameter[] oracleParam;
            // This empty DataSet is never returned: every exit either returns GetDataAdapter's
            // result or null.
            DataSet dataSetReturn = new DataSet();
            // intTotal is an out parameter and must be assigned on every path; 0 is what callers
            // see when the call fails or the count does not parse.
            intTotal = 0;

            // The procedure name and command type are not among GetDataAdapter's arguments; they
            // are set on the shared objODBManager here and must be in place before that call.
            // These lines sit outside the try block, so a null objODBManager throws to the caller.
            objODBManager._stringCommand = "PLO0901A7.get_inv_item_release";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Twelve slots: 0 for the return value, 1 to 6 for inputs, 7 for the count, 8 for
                // the cursor and 9 to 11 for the error fields.
                oracleParam = new OracleParameter[12];

                oracleParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo needs at least two elements. A null array raises
                // NullReferenceException, which the handler below catches, while a one-element
                // array raises IndexOutOfRangeException, which this method's handler does not
                // catch.
                oracleParam[1].Value = stringInfo[1];

                oracleParam[2] = new OracleParameter("p_whref_no", OracleDbType.Varchar2);
                oracleParam[2].Value = stringWHRefNo;

                // The window bounds, filter and sort text are forwarded unchanged; no check is
                // made here that from is not greater than to or that the strings are non-empty.
                oracleParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParam[3].Value = intRecordFrom;

                oracleParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParam[4].Value = intRecordTo;

                oracleParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParam[5].Value = stringExpression;

                oracleParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParam[6].Value = stringOrderBy;

                oracleParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParam[7].Direction = System.Data.ParameterDirection.Output;
                // The 0 assigned here is only a starting value; the count is read back from this
                // same parameter object after GetDataAdapter runs.
                oracleParam[7].Value = intTotal;

                // The only ref cursor in the array, declared as an output parameter.
                oracleParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParam[8].Direction = System.Data.ParameterDirection.Output;

                oracleParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error fields are InputOutput and seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails; their declared sizes of
                // 100, 4000 and 4000 bound what the procedure can write back.
                oracleParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[9].Value = stringErrorCode;

                oracleParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[10].Value = stringErrorMsg;

                oracleParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParam[11].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[11].Value = stringErrorDetails;

                // Created last but stored at index 0, so the return value is the first element of
                // the array handed to GetDataAdapter.
                oracleParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParam[0].Direction = ParameterDirection.ReturnValue;

                // Besides returning the DataSet, GetDataAdapter assigns both status out parameters
                // for the caller.
                dataSetReturn = objODBManager.GetDataAdapter(oracleParam, stringInfo, out stringStatus, out stringOutputResult);

                // An exact, case-sensitive comparison; any other status, including null, returns
                // null with intTotal still 0 and the status details left as GetDataAdapter set
                // them.
                if (stringStatus != "SUCCESS")
                    return null;

                //Sets the Record Total
                 Int32.TryParse(oracleParam[7].Value.ToString(), out intTotal);

                // By here intTotal holds the parsed p_count: an output of 57 gives 57, and text
                // that does not parse leaves 0 because TryParse writes 0 on failure.
                return dataSetReturn;

            }
            catch (NullReferenceException ex)
            {
                // objCommonFunction.Exception receives stringInfo and the exception and assigns
                // both status out parameters, which C# requires before the null return.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early null return and the exception path.
                oracleParam = null;
            }
        }
        #endregion "Method Name : PLO0901A7_GetInventoryItemLOVListsR1V1"

        #region "Method Name : PLO0901A6_GetQtnRentalLOVListsR1V1"
        /// <summary>
        ///This function gets the Quotation Details Lov
        /// </summary>
        /// <param name="stringContractID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PLO0901A6_GetQtnRentalLOVListsR1V1(string stringContractID, string stringExpression,
                                                          string stringOrderBy, string[] stringInfo, int intRecordFrom,
                                                          int intRecordTo, out int intTotal, out string stringStatus,
                                                          out string[] stringOutputResult)
        {
            // Same flow and slot layout as the inventory-item method; only the procedure name and
            // the identifier in slot 2 differ.
            OracleParameter[] oracleParam;
            DataSet dataSetReturn = new DataSet();
            intTotal = 0;

            // As above, these shared-field assignments are outside the try block and precede the
            // GetDataAdapter call that uses them.
            objODBManager._stringCommand = "PLO0901A6.get_quotation_rental_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Twelve slots, so the count is again at index 7 and the cursor at 8.
                oracleParam = new OracleParameter[12];

                oracleParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Same two-element requirement on stringInfo; an index error here is not caught by
                // this method's handler.
                oracleParam[1].Value = stringInfo[1];

                oracleParam[2] = new OracleParameter("p_contract_id", OracleDbType.Varchar2);
                // stringContractID is passed as given; a null or empty id is not rejected here.
                oracleParam[2].Value = stringContractID;

                oracleParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParam[3].Value = intRecordFrom;

                oracleParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParam[4].Value = intRecordTo;

                oracleParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParam[5].Value = stringExpression;

                oracleParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParam[6].Value = stringOrderBy;

                oracleParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParam[7].Direction = System.Data.ParameterDirection.Output;
                // Placeholder only; the real count is read from this parameter after the call.
                oracleParam[7].Value = intTotal;

                oracleParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParam[8].Direction = System.Data.ParameterDirection.Output;

                oracleParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[9].Value = stringErrorCode;

                oracleParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[10].Value = stringErrorMsg;

                oracleParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParam[11].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[11].Value = stringErrorDetails;

                oracleParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParam[0].Direction = ParameterDirection.ReturnValue;

                // Both status out parameters come from this call when no exception is raised.
                dataSetReturn = objODBManager.GetDataAdapter(oracleParam, stringInfo, out stringStatus, out stringOutputResult);

                // A non-"SUCCESS" status returns null and leaves intTotal at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                //Sets the Record Total
                Int32.TryParse(oracleParam[7].Value.ToString(), out intTotal);

                // intTotal now holds the parsed p_count, or 0 if it did not parse.
                return dataSetReturn;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException reaches this handler; the status outputs are set by
                // objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                oracleParam = null;
            }
        }

        #endregion "Method Name : PLO0901A6_GetQtnRentalLOVListsR1V1"

        #region "Function :PLO0901A7_GetContractGroupLOVR1V1"
        /// <summary>
        /// Gets the Contract group.
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PLO0901A7_GetContractGroupLOVR1V1(string stringExpression, string stringOrderBy,
                                                         string[] stringInfo, int intRecordFrom,
                                                         int intRecordTo, out int intRecordCount,
                                                         out string stringStatus, out string[] stringOutputResult)
        {

            // Never returned as is; replaced by GetDataAdapter's result or bypassed by a null
            // return.
            DataSet dataSetReturn = new DataSet();
            // Starts at 0 so failed or unparseable calls report no records.
            intRecordCount = 0;
            OracleParameter[] oracleParam;
            try
            {

                // Unlike the two methods above, the command is set inside the try block, so a null
                // objODBManager here is caught by the handler below.
                objODBManager._stringCommand = "PLO0901A7.get_contract_group_id";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: with no identifier parameter the count sits at index 6 and the
                // cursor at 7, so the TryParse below must read index 6.
                oracleParam = new OracleParameter[11];

                oracleParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // With the catch-all handler below, a stringInfo shorter than two elements is
                // reported through objCommonFunction.Exception instead of being thrown.
                oracleParam[1].Value = stringInfo[1];

                oracleParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParam[2].Value = intRecordFrom;

                oracleParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParam[3].Value = intRecordTo;

                oracleParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParam[4].Value = stringExpression;

                oracleParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParam[5].Value = stringOrderBy;

                oracleParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParam[6].Direction = System.Data.ParameterDirection.Output;
                // Placeholder 0; the procedure's count is read back from index 6 after the call.
                oracleParam[6].Value = intRecordCount;

                // The only cursor parameter, at index 7 in this layout.
                oracleParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParam[7].Direction = ParameterDirection.Output;

                // Error fields occupy 8 to 10 here, one slot earlier than in the twelve-slot
                // methods.
                oracleParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParam[8].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[8].Value = stringErrorCode;

                oracleParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[9].Value = stringErrorMsg;

                oracleParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[10].Value = stringErrorDetails;

                // Return value again stored at index 0 though created last.
                oracleParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParam[0].Direction = ParameterDirection.ReturnValue;

                // Sets stringStatus and stringOutputResult as well as returning the DataSet.
                dataSetReturn = objODBManager.GetDataAdapter(oracleParam, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than exactly "SUCCESS" returns null with intRecordCount left at
                // 0.
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                    Int32.TryParse(oracleParam[6].Value.ToString(), out intRecordCount);

                // intRecordCount holds the parsed p_count, for example 120 for an output of 120,
                // or 0 if it did not parse.
                return dataSetReturn;
            }
            catch (System.Exception ex)
            {
                // Any exception type ends here, including ones from parameter building or
                // GetDataAdapter; both status outputs are set by objCommonFunction.Exception and
                // null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit path.
                oracleParam = null;
            }
        }
        #endregion "Function :PLO0901A7_GetContractGroupLOVR1V1"

        #region "Function :PLO0901A7_GetContractGroupAggmtLOVR1V1"
        /// <summary>
        /// Gets the Contract group.
        /// </summary>
        /// <param name="stringExpression"></param>
        ///  <param name="stringQtnGroupID"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PLO0901A7_GetContractGroupAggmtLOVR1V1(string stringQtnGroupID, string stringExpression, string stringOrderBy,
                                                         string[] stringInfo, int intRecordFrom,
                                                         int intRecordTo, out int intRecordCount,
                                                         out string stringStatus, out string[] stringOutputResult)
        {

            // Replaced by GetDataAdapter's result on the normal path.
            DataSet dataSetReturn = new DataSet();
            intRecordCount = 0;
            OracleParameter[] oracleParam;
            try
            {

                // Inside the try block, so a null objODBManager is handled by the catch below.
                objODBManager._stringCommand = "PLO0901A7.get_contract_group_aggmt";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots: the extra p_qtng_id input pushes the count to 7 and the cursor to
                // 8.
                oracleParam = new OracleParameter[12];

                oracleParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParam[1].Value = stringInfo[1];

                oracleParam[2] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                // stringQtnGroupID is the first method argument but the second procedure input
                // after the entity id; it is passed without checks.
                oracleParam[2].Value = stringQtnGroupID;

                oracleParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParam[3].Value = intRecordFrom;

                oracleParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParam[4].Value = intRecordTo;

                oracleParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParam[5].Value = stringExpression;

                oracleParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParam[6].Value = stringOrderBy;

                oracleParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParam[7].Direction = System.Data.ParameterDirection.Output;
                // Placeholder 0; the count is read from index 7 after the call.
                oracleParam[7].Value = intRecordCount;

                oracleParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParam[8].Direction = ParameterDirection.Output;

                oracleParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[9].Value = stringErrorCode;

                oracleParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[10].Value = stringErrorMsg;

                oracleParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParam[11].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[11].Value = stringErrorDetails;

                oracleParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParam[0].Direction = ParameterDirection.ReturnValue;

                // Both status out parameters are assigned by this call when it returns normally.
                dataSetReturn = objODBManager.GetDataAdapter(oracleParam, stringInfo, out stringStatus, out stringOutputResult);

                // Non-"SUCCESS" status returns null and leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                    Int32.TryParse(oracleParam[7].Value.ToString(), out intRecordCount);

                // intRecordCount holds the parsed p_count from index 7, or 0 if it did not parse.
                return dataSetReturn;
            }
            catch (System.Exception ex)
            {
                // Catches every exception type, so a short stringInfo is reported through
                // objCommonFunction.Exception as well.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                oracleParam = null;
            }
        }
        #endregion "Function :PLO0901A7_GetContractGroupAggmtLOVR1V1"

        #region "Function :PLO0901A7_GetSteamshipLineLOVR1V1"
        /// <summary>
        /// Gets LOV of Steamship Line
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
     public DataSet PLO0901A7_GetSteamshipLineLOVR1V1(string stringExpression, string stringOrderBy,
                                              string[] stringInfo, int intRecordFrom,
                                              int intRecordTo, out int intRecordCount,
                                              out string stringStatus, out string[] stringOutputResult)
        {

            // Never returned as is.
            DataSet dataSetReturn = new DataSet();
            intRecordCount = 0;
            OracleParameter[] oracleParam;
            try
            {

                // Same layout as the contract-group method: no identifier input, eleven slots.
                objODBManager._stringCommand = "PLO0901A7.get_steamship_line_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Count at index 6 and cursor at 7 in this layout.
                oracleParam = new OracleParameter[11];

                oracleParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParam[1].Value = stringInfo[1];

                oracleParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParam[2].Value = intRecordFrom;

                oracleParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParam[3].Value = intRecordTo;

                oracleParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParam[4].Value = stringExpression;

                oracleParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParam[5].Value = stringOrderBy;

                oracleParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParam[6].Direction = System.Data.ParameterDirection.Output;
                // Placeholder 0; read back from index 6 after the call.
                oracleParam[6].Value = intRecordCount;

                oracleParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParam[7].Direction = ParameterDirection.Output;

                oracleParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParam[8].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[8].Value = stringErrorCode;

                oracleParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[9].Value = stringErrorMsg;

                oracleParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[10].Value = stringErrorDetails;

                oracleParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParam[0].Direction = ParameterDirection.ReturnValue;

                // Sets both status out parameters besides returning the DataSet.
                dataSetReturn = objODBManager.GetDataAdapter(oracleParam, stringInfo, out stringStatus, out stringOutputResult);

                // Any other status returns null with intRecordCount still 0.
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                    Int32.TryParse(oracleParam[6].Value.ToString(), out intRecordCount);

                // intRecordCount holds the parsed p_count, or 0 if parsing failed.
                return dataSetReturn;
            }
            catch (System.Exception ex)
            {
                // Any exception is passed to objCommonFunction.Exception, which sets the status
                // outputs; the method then returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                oracleParam = null;
            }
        }

        #endregion "Function :PLO0901A7_GetSteamshipLineLOVR1V1"

        #region "Function :PLO0901A4_GetFiscalYearListsR1V1"
        /// <summary>
        /// Gets the Fiscal Year LOV
        /// </summary>
        /// <param name="stringExpression"></param>
       /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PLO0901A4_GetFiscalYearListsR1V1(string stringExpression,
                                          string[] stringInfo, int? intRecordFrom,
                                          int? intRecordTo, out int intTotal,
                                          out string stringStatus, out string[] stringOutputResult)
        {


            // Set before the try block, so a null objODBManager here throws to the caller rather
            // than reaching the handlers below.
            objODBManager._stringCommand = "PLO0901A4.get_account_setup_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] oracleParam;
            DataSet dataSetReturn = new DataSet();
            // Must be assigned before any return because it is an out parameter.
            intTotal = 0;

            try
            {
                // Ten slots: there is no p_order_by, so the count is at index 5 and the cursor at
                // 6.
                oracleParam = new OracleParameter[10];

                oracleParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParam[1].Value = stringInfo[1];

                oracleParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo are int?, so either may be null; the boxed value
                // is assigned as is, with no default substituted.
                oracleParam[2].Value = intRecordFrom;

                oracleParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParam[3].Value = intRecordTo;

                oracleParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The filter text is the only shaping input this procedure receives; row order is
                // not set from this side.
                oracleParam[4].Value = stringExpression;

                oracleParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParam[5].Direction = System.Data.ParameterDirection.Output;
                // Placeholder 0; the count is read back from index 5 after the call.
                oracleParam[5].Value = intTotal;

                oracleParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParam[6].Direction = ParameterDirection.Output;

                // Error fields take slots 7 to 9 in this shorter layout.
                oracleParam[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParam[7].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[7].Value = stringErrorCode;

                oracleParam[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParam[8].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[8].Value = stringErrorMsg;

                oracleParam[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[9].Value = stringErrorDetails;

                oracleParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParam[0].Direction = ParameterDirection.ReturnValue;

                // Sets stringStatus and stringOutputResult for the caller.
                dataSetReturn = objODBManager.GetDataAdapter(oracleParam, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than exactly "SUCCESS" returns null with intTotal at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                //Sets the Record Total
                 if (stringStatus == "SUCCESS")
                    Int32.TryParse(oracleParam[5].Value.ToString(), out intTotal);
                
                // intTotal holds the parsed p_count from index 5, or 0 if it did not parse.
                return dataSetReturn;

            }

            catch (NullReferenceException ex)
            {
                // NullReferenceException is matched first; both handlers do the same work, so the
                // split does not change the outcome.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            
            catch (Exception ex)
            {
                // Every other exception, including an index error from a short stringInfo, is
                // handled the same way.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

            }
        }
      #endregion "Function :PLO0901A4_GetFiscalYearListsR1V1"

      #region "Function :PLO0901A7_GetWhseRcptNoLOVR1V1"
        /// <summary>
        /// Gets the Whse_Rcpt_No.
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PLO0901A7_GetWhseRcptNoLOVR1V1(string stringExpression, string stringOrderBy,
                                                         string[] stringInfo, int intRecordFrom,
                                                         int intRecordTo, out int intRecordCount,
                                                         out string stringStatus, out string[] stringOutputResult)
        {

            // Never returned as is.
            DataSet dataSetReturn = new DataSet();
            intRecordCount = 0;
            OracleParameter[] oracleParam;
            try
            {

                // Inside the try block, so a null objODBManager is caught below.
                objODBManager._stringCommand = "PLO0901A7.get_wh_receipt_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots with no identifier input: count at 6, cursor at 7.
                oracleParam = new OracleParameter[11];

                oracleParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParam[1].Value = stringInfo[1];

                oracleParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParam[2].Value = intRecordFrom;

                oracleParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParam[3].Value = intRecordTo;

                oracleParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParam[4].Value = stringExpression;

                oracleParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParam[5].Value = stringOrderBy;

                oracleParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParam[6].Direction = System.Data.ParameterDirection.Output;
                // Placeholder 0; read back from index 6 after the call.
                oracleParam[6].Value = intRecordCount;

                oracleParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParam[7].Direction = ParameterDirection.Output;

                oracleParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParam[8].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[8].Value = stringErrorCode;

                oracleParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParam[9].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[9].Value = stringErrorMsg;

                oracleParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParam[10].Direction = System.Data.ParameterDirection.InputOutput;
                oracleParam[10].Value = stringErrorDetails;

                oracleParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParam[0].Direction = ParameterDirection.ReturnValue;

                // Sets both status out parameters besides returning the DataSet.
                dataSetReturn = objODBManager.GetDataAdapter(oracleParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                    Int32.TryParse(oracleParam[6].Value.ToString(), out intRecordCount);

                // intRecordCount holds the parsed p_count, or 0 if it did not parse.
                return dataSetReturn;
            }
            catch (System.Exception ex)
            {
                // Any exception is routed to objCommonFunction.Exception, which sets the status
                // outputs, and null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, including the null returns.
                oracleParam = null;
            }
        }
      #endregion "Function :PLO0901A7_GetWhseRcptNoLOVR1V1"
    }
}
