/*
 * Wraps a set of Oracle stored procedures that return paged lookup and enquiry lists, one public
 * method per procedure, each giving back a DataSet with a total row count, a status string and an
 * output array. Every method follows one sequence: set the shared objODBManager's _stringCommand
 * and _objCommandType to a package procedure, build an OracleParameter array with the return value
 * in slot 0, the inputs next, then p_count, p_cursor and three error parameters, and pass that
 * array with stringInfo to GetDataAdapter. A status other than "SUCCESS" yields null; otherwise
 * p_count is parsed into intRecordCount and the DataSet is returned. Exceptions go to
 * objCommonFunction.Exception, which fills the status outputs, and null is returned. stringInfo[1]
 * is bound as the entity id in every call, so callers supply at least two entries, and three for
 * the logistics session list.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Fetches one page from PLO0901A7.get_sales_order_no_lov, keyed by stringJobNo and
        /// stringProducttype and narrowed by the caller's condition and ordering text; on any
        /// failure it returns null, and stringStatus and stringOutputResult describe the failure.
        /// </summary>
        public DataSet PLO0901A7_GetSalesOrderNoLOVR1V1(
            string stringJobNo,
            string stringProducttype,
            string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intRecordCount,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // This empty DataSet is only a starting value; GetDataAdapter's result replaces it,
            // and it is never returned itself, since every failure path returns null.
            DataSet dsOperator = new DataSet();
            // Assigned before the try so the out parameter holds 0 on every early return and
            // exception path; it changes only after a successful call.
            intRecordCount = 0;
            try
            {
                // The procedure name is not passed to GetDataAdapter; it is set on the shared
                // objODBManager beforehand, so these two assignments must come before that call.
                objODBManager._stringCommand = "PLO0901A7.get_sales_order_no_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Thirteen slots: 0 for the return value, 1 to 7 for inputs, 8 for p_count, 9 for
                // the cursor and 10 to 12 for the error fields; all thirteen are filled before the
                // call.
                OracleParameter[] objOracleParameter = new OracleParameter[13];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id; a null stringInfo or one with a single entry
                // throws here, and the catch blocks turn that into a null result.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringJobNo;
                objOracleParameter[3] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringProducttype;
                // The record range goes to the procedure unchecked; for example 1 and 50 are
                // passed as p_from_rec_no = 1 and p_to_rec_no = 50, with no test that the first is
                // not larger than the second.
                objOracleParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordFrom;
                objOracleParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[5].Value = intRecordTo;
                objOracleParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringExpression;
                objOracleParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringOrderBy;
                objOracleParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[8].Direction = ParameterDirection.Output;
                // p_count is Output only, so the procedure does not read the 0 set here; after the
                // call this same parameter object holds the value that is parsed further down.
                objOracleParameter[8].Value = intRecordCount;
                objOracleParameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[9].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput and are seeded from the class members
                // stringErrorCode, stringErrorMsg and stringErrorDetails; the sizes 100, 4000 and
                // 4000 set how much text each can carry back.
                objOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorCode;
                objOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorMsg;
                objOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objOracleParameter[12].Value = stringErrorDetails;
                // The return-value parameter is created last but stored in slot 0, so its place in
                // the array comes from the index, not from the order of these statements.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Replaces the empty DataSet with the one GetDataAdapter returns; on the normal
                // path this call is also what assigns stringStatus and stringOutputResult.
                dsOperator = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive: any other status text, including
                // "success" or null, returns null and leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // p_count's value is turned into text and parsed; if it does not parse,
                    // TryParse sets intRecordCount to 0, so a returned DataSet can come with a
                    // count of 0, while a value of 137 gives intRecordCount = 137 whatever page
                    // range was asked for.
                    Int32.TryParse(objOracleParameter[8].Value.ToString(), out intRecordCount);
                }

                return dsOperator;
            }
            catch (NullReferenceException nullExp)
            {
                // GetDataAdapter may not have run on this path, so this call is what assigns
                // stringStatus and stringOutputResult, as the out parameters require before the
                // method returns.
                objCommonFunction.Exception(stringInfo, nullExp, out stringStatus, out stringOutputResult);
                nullExp = null;
                return null;
            }
            catch (Exception e)
            {
                // Same handling as the NullReferenceException branch above: status outputs come
                // from objCommonFunction.Exception and the caller gets null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // This clears only the local variable; the return value has already been
                // evaluated, so the caller still receives the DataSet from the try block.
                dsOperator = null;
            }
        }

        /// <summary>
        /// Reads PKLO0504B6.get_job_allocation_enq_list for the entity in stringInfo[1], bound as
        /// p_aloc_be_id; unlike the sales order lookup it takes no extra key, only the condition,
        /// ordering and record range.
        /// </summary>
        public DataSet PKLO0504B6_GetJobAllocationEnqListR1V1(string stringExpression,
                                                     string stringOrderBy,
                                                     string[] stringInfo,
                                                     int intRecordFrom,
                                                     int intRecordTo,
                                                     out int intRecordCount,
                                                     out string stringStatus,
                                                     out string[] stringOutputResult)
        {
            DataSet dsOperator = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKLO0504B6.get_job_allocation_enq_list";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Eleven slots: the return value, five inputs, p_count at 6, the cursor at 7 and
                // the error fields at 8 to 10; the index read after the call has to match
                // p_count's slot.
                OracleParameter[] objOracleParameter = new OracleParameter[11];
                objOracleParameter[1] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;
                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;
                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;
                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[6].Value = intRecordCount;
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;
                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;
                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // The parameter array and stringInfo go in; the DataSet, stringStatus and
                // stringOutputResult come out, exactly as in the other methods.
                dsOperator = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // Slot 6 is read because p_count sits there in this layout; moving or adding
                    // parameters means changing this index as well.
                    Int32.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);
                }

                return dsOperator;
            }
            catch (Exception e)
            {
                // This method has only a general catch, so a NullReferenceException takes the same
                // route as any other exception: status outputs from objCommonFunction.Exception
                // and a null result.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Clears the local only; the DataSet chosen by the return statement still reaches
                // the caller.
                dsOperator = null;
            }
        }

        /// <summary>
        /// Queries PKLO0504B6.get_product_alloc_enq_list for one product id (p_bei_id) and a type
        /// code, and passes the connection to DisposeConnection in the finally block, which runs
        /// whether the call succeeded, failed or threw.
        /// </summary>
        public DataSet PKLO0504B6_GetPdtAllocEnqR1V1(string stringProductID,
                                                     string stringType,
                                                     string stringExpression,
                                                     string stringOrderBy,
                                                     string[] stringInfo,
                                                     int intRecordFrom,
                                                     int intRecordTo,
                                                     out int intRecordCount,
                                                     out string stringStatus,
                                                     out string[] stringOutputResult)
        {
            DataSet dsOperator = new DataSet();
            intRecordCount = 0;
            // stringInfo[0] is read before the try, so a null stringInfo throws here straight to
            // the caller instead of being caught below.
            string tmpBEKey = stringInfo[0];
            try
            {
                objODBManager._stringCommand = "PKLO0504B6.get_product_alloc_enq_list";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                OracleParameter[] objOracleParameter = new OracleParameter[13];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringProductID;
                objOracleParameter[3] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringType;
                objOracleParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordFrom;
                objOracleParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[5].Value = intRecordTo;
                objOracleParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringExpression;
                objOracleParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringOrderBy;
                objOracleParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[8].Direction = ParameterDirection.Output;
                objOracleParameter[8].Value = intRecordCount;
                objOracleParameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[9].Direction = ParameterDirection.Output;
                objOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorCode;
                objOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorMsg;
                objOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objOracleParameter[12].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // An exception from this call skips to the catch blocks and then to finally, which
                // still restores stringInfo[0] and calls DisposeConnection.
                dsOperator = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // The status has already been checked, so p_count in slot 8 is parsed directly; a
                // value that does not parse leaves the count at 0.
                Int32.TryParse(objOracleParameter[8].Value.ToString(), out intRecordCount);
                return dsOperator;
            }
            catch (NullReferenceException nullExp)
            {
                objCommonFunction.Exception(stringInfo, nullExp, out stringStatus, out stringOutputResult);
                nullExp = null;
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Puts back the stringInfo[0] read on entry, so whatever the calls above left in
                // that slot is replaced before DisposeConnection gets the array, and the caller's
                // array ends with its original first entry.
                stringInfo[0] = tmpBEKey;
                // DisposeConnection is called on every exit path, including the null returns,
                // after GetDataAdapter and any exception handling have finished.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PKLO0504B6.validate_rental_aging_by_cus with the same entity, range, condition and
        /// ordering layout as the job allocation list, returning GetDataAdapter's DataSet or null
        /// on failure.
        /// </summary>
        public DataSet PKLO0504B6_GetRentalAgingByCustomerListR1V1(string stringExpression,
                                                                  string stringOrderBy,
                                                                  string[] stringInfo,
                                                                  int intRecordFrom,
                                                                  int intRecordTo,
                                                                  out int intRecordCount,
                                                                  out string stringStatus,
                                                                  out string[] stringOutputResult)
        {
            // The local is named DataSet, the same as its type; from here on in this method that
            // name refers to the variable.
            DataSet DataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKLO0504B6.validate_rental_aging_by_cus";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                OracleParameter[] objOracleParameter = new OracleParameter[11];

                objOracleParameter[1] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;
                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;
                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;
                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                // p_count is at slot 6 here, matching the read after the call.
                objOracleParameter[6].Value = intRecordCount;
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;
                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;
                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Stores the result in the local DataSet; if the status is not "SUCCESS" it is
                // dropped and null is returned instead.
                DataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    Int32.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);
                }

                return DataSet;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Sets only the local to null; the value already chosen by the return is
                // unaffected.
                DataSet = null;
            }
        }

        /// <summary>
        /// Lists rows from PLO0901A10.get_invoiced_sales_order_lov for the entity in stringInfo[1],
        /// with the usual range, condition and ordering inputs; its slot layout matches the job
        /// allocation list, with p_count at 6.
        /// </summary>
        public DataSet PLO0901A10_GetInvoicedSOListR1V1(string stringExpression,
                                                        string stringOrderBy,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intRecordCount,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            DataSet dsOperator = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A10.get_invoiced_sales_order_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                OracleParameter[] objOracleParameter = new OracleParameter[11];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;
                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;
                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;
                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[6].Value = intRecordCount;
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;
                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;
                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                dsOperator = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // Slot 6 holds p_count in this eleven-slot layout; a value such as 25 gives
                    // intRecordCount = 25.
                    Int32.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);
                }

                return dsOperator;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                dsOperator = null;
            }
        }

        /// <summary>
        /// Reads the items of one order, passed as p_ord_id, from
        /// PLO0901A10.get_sales_order_item_lists; like the product allocation enquiry it calls
        /// DisposeConnection in finally, but it does not save and restore stringInfo[0].
        /// </summary>
        public DataSet PLO0901A10_GetSOItemLists1R1V1(string stringOrderID,
                                                       string stringExpression,
                                                       string stringOrderBy,
                                                       string[] stringInfo,
                                                       int intRecordFrom,
                                                       int intRecordTo,
                                                       out int intRecordCount,
                                                       out string stringStatus,
                                                       out string[] stringOutputResult)
        {
            DataSet dsOperator = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A10.get_sales_order_item_lists";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Twelve slots: the extra input p_ord_id moves p_count to slot 7 and the cursor to
                // slot 8 compared with the eleven-slot lists.
                OracleParameter[] objOracleParameter = new OracleParameter[12];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringOrderID;
                objOracleParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordFrom;
                objOracleParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordTo;
                objOracleParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;
                objOracleParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringOrderBy;
                objOracleParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                objOracleParameter[7].Value = intRecordCount;
                objOracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[8].Direction = ParameterDirection.Output;
                objOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;
                objOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;
                objOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                dsOperator = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // Slot 7 holds p_count in this layout; for example a returned 12 gives
                    // intRecordCount = 12.
                    Int32.TryParse(objOracleParameter[7].Value.ToString(), out intRecordCount);
                }

                return dsOperator;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {

                // Runs on every exit, so the connection is handed to DisposeConnection even when
                // null is returned or an exception was caught.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Fetches a page from PKBL0350A8.get_ses_rental_logistic_new for the record keyed by
        /// stringID and also passes stringInfo[2] as p_usr_id, so stringInfo needs at least three
        /// entries here.
        /// </summary>
        public DataSet PKBL0350A8_GetRentalLogisticsSessionListR1V1(
             string stringID,
             string stringExpression,
             string stringOrderBy,
             string[] stringInfo,
             int intRecordFrom,
             int intRecordTo,
             out int intRecordCount,
             out string stringStatus,
             out string[] stringOutputResult)
        {
            DataSet dsOperator = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKBL0350A8.get_ses_rental_logistic_new";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                OracleParameter[] objOracleParameter = new OracleParameter[13];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringID;
                objOracleParameter[3] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                // With only two entries in stringInfo this throws IndexOutOfRangeException, which
                // the catch turns into a null result with status from objCommonFunction.Exception.
                objOracleParameter[3].Value = stringInfo[2];
                objOracleParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordFrom;
                objOracleParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[5].Value = intRecordTo;
                objOracleParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringExpression;
                objOracleParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringOrderBy;
                objOracleParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[8].Direction = ParameterDirection.Output;
                objOracleParameter[8].Value = intRecordCount;
                objOracleParameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[9].Direction = ParameterDirection.Output;
                objOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorCode;
                objOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorMsg;
                objOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objOracleParameter[12].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                dsOperator = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // p_count sits at slot 8 because three inputs come before the record range in
                    // this layout.
                    Int32.TryParse(objOracleParameter[8].Value.ToString(), out intRecordCount);
                }

                return dsOperator;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Clears the local only; no DisposeConnection call is made here, unlike in the
                // product allocation and order item methods.
                dsOperator = null;
            }
        }
    }
}
