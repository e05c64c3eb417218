/*
 * Wraps seven Oracle stored functions from the PLO0901A7 and PLO0901A6 packages. Each returns one
 * page of lookup rows as a DataSet, with a separate count in an out parameter. Every method
 * follows the same path: it writes the function name and the StoredProcedure type onto the shared
 * objODBManager, builds a positional OracleParameter array whose slot 0 is the function's return
 * value, passes that array with stringInfo to GetDataAdapter, and reads the count back from the
 * p_count slot only when the status is "SUCCESS". The class fields stringErrorCode, stringErrorMsg
 * and stringErrorDetails are sent as InputOutput values on every call. Any failure, whether
 * reported through the status or raised as an exception, returns a null DataSet, and stringStatus
 * and stringOutputResult say what happened.
 */
using System;
using System.Data;

using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Fetches a page from PLO0901A7.get_in_job_no_with_billing for the customer in
        /// stringCustomer, using stringInfo[1] as the business-entity id. intRecordFrom and
        /// intRecordTo are passed unchanged as p_from_rec_no and p_to_rec_no. intRecordCount
        /// receives the value the function writes to p_count. A null return means failure, and
        /// stringStatus carries the reason.
        /// </summary>
        public DataSet PLO0901A7_GetInJobNoWithBillingLOVR1V1(string stringCustomer,
            String stringExpression, String stringOrderBy,
            String[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
            out String stringStatus, out String[] stringOutputResult)
        {
            // Placeholder only; on success it is replaced by the DataSet that GetDataAdapter
            // returns.
            DataSet objRes = new DataSet();
            // Set first so the out parameter has a value on every exit path, including the early
            // null returns; any failed call reports a count of 0.
            intRecordCount = 0;

            try
            {
                // The command name and type are stored on the shared objODBManager rather than
                // passed in, so they must be set just before GetDataAdapter runs. Each method in
                // this class overwrites whatever the previous call left there.
                objODBManager._stringCommand = "PLO0901A7.get_in_job_no_with_billing";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots hold the return value, six inputs, the count and cursor outputs,
                // and three error fields. The code below reads p_count back by index 7, so
                // inserting or removing a parameter ahead of that slot means changing the index in
                // the TryParse line as well.
                OracleParameter[] objPara = new OracleParameter[12];
                // Slot 0 receives the function's own return value as text of up to 255 characters;
                // this method never reads it back.
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;
                // stringInfo must be non-null and have at least two elements. Otherwise this line
                // throws, and the catch blocks turn the exception into a null result.
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                objPara[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objPara[2].Value = stringCustomer;
                objPara[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPara[3].Value = intRecordFrom;
                objPara[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPara[4].Value = intRecordTo;
                // The condition and order-by strings are passed unchanged as p_condition and
                // p_order_by; nothing here checks or trims them, and null or empty values are
                // passed on as they are.
                objPara[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[5].Value = stringExpression;
                objPara[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[6].Value = stringOrderBy;
                // Output-only count slot; the 0 stored in Value is just its starting content
                // before the function writes to it.
                objPara[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objPara[7].Direction = ParameterDirection.Output;
                objPara[7].Value = intRecordCount;
                // Output ref cursor for the rows; this method does not read it directly and gets
                // the rows only through the DataSet that GetDataAdapter returns.
                objPara[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objPara[8].Direction = ParameterDirection.Output;
                // The three error slots are InputOutput with sizes 100, 4000 and 4000, which caps
                // the length of text the function can write back. Their starting values come from
                // the class fields of the same names, so they are shared by all methods in this
                // class.
                objPara[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPara[9].Direction = ParameterDirection.InputOutput;
                objPara[9].Value = stringErrorCode;
                objPara[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[10].Direction = ParameterDirection.InputOutput;
                objPara[10].Value = stringErrorMsg;
                objPara[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[11].Direction = ParameterDirection.InputOutput;
                objPara[11].Value = stringErrorDetails;

                // GetDataAdapter runs the configured command with this array and sets stringStatus
                // and stringOutputResult. It receives the same stringInfo array that supplied
                // p_be_id.
                objRes = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than the exact string "SUCCESS" returns null at once, so
                // intRecordCount stays 0 and the caller sees the status and output that
                // GetDataAdapter produced.
                if (stringStatus != "SUCCESS") { return null; }

                // The count is converted through its text form: if p_count comes back as 57,
                // intRecordCount becomes 57. Text that does not parse leaves 0, while a null Value
                // throws on ToString and ends up in the catch.
                Int32.TryParse(objPara[7].Value.ToString(), out intRecordCount);

                // The return value is fixed at this point, so setting objRes to null in the
                // finally block does not change what the caller receives.
                return objRes;
            }
            catch (NullReferenceException ex)
            {
                // objCommonFunction.Exception fills both remaining out parameters before the null
                // return. This catch must stay before the general Exception catch, because C#
                // rejects a more specific catch placed after it.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Every other exception, such as an index error from a stringInfo with fewer than
                // two elements, takes the same route and also yields null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Only clears the local reference. Unlike PLO0901A7_GetGRNProductR1V1, this
                // finally block does not call DisposeConnection.
                objRes = null;
            }
        }

        /// <summary>
        /// Fetches a page from PLO0901A7.get_grn_product, narrowed by stringInWoID, stringWhrefNo
        /// and stringCustomer, and returns the count through intTotal. Unlike most methods here, it
        /// uses one catch for all exceptions and calls objODBManager.DisposeConnection in its
        /// finally block.
        /// </summary>
        public DataSet PLO0901A7_GetGRNProductR1V1(String stringInWoID, String stringWhrefNo,
            String stringCustomer,
            String stringExpression, String stringOrderBy,
            String[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal,
            out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objRes = new DataSet();
            // Gives the count out parameter a value on every path, so early null returns report 0.
            intTotal = 0;
            // This three-element array is always replaced before the method returns, because both
            // GetDataAdapter and objCommonFunction.Exception assign stringOutputResult.
            stringOutputResult = new String[3];

            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_grn_product";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fourteen slots: the two extra inputs p_in_wo_id and p_wh_ref_no come before
                // p_count, which moves it to index 9, the slot read after the call.
                OracleParameter[] objPara = new OracleParameter[14];
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                // Slots 2 to 4 carry this method's three filter values in the order the function
                // declares p_in_wo_id, p_wh_ref_no and p_becus_id.
                objPara[2] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objPara[2].Value = stringInWoID;
                objPara[3] = new OracleParameter("p_wh_ref_no", OracleDbType.Varchar2);
                objPara[3].Value = stringWhrefNo;
                objPara[4] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objPara[4].Value = stringCustomer;
                objPara[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPara[5].Value = intRecordFrom;
                objPara[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPara[6].Value = intRecordTo;
                objPara[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[7].Value = stringExpression;
                objPara[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[8].Value = stringOrderBy;
                objPara[9] = new OracleParameter("p_count", OracleDbType.Int32);
                objPara[9].Direction = ParameterDirection.Output;
                objPara[9].Value = intTotal;
                objPara[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objPara[10].Direction = ParameterDirection.Output;
                objPara[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPara[11].Direction = ParameterDirection.InputOutput;
                objPara[11].Value = stringErrorCode;
                objPara[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[12].Direction = ParameterDirection.InputOutput;
                objPara[12].Value = stringErrorMsg;
                objPara[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[13].Direction = ParameterDirection.InputOutput;
                objPara[13].Value = stringErrorDetails;

                // Runs the command configured above. Because the finally block disposes the
                // connection, the returned DataSet must not depend on the connection staying open.
                objRes = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // p_count sits at index 9 here. Reading the index used in the shorter methods
                // would convert a different parameter.
                Int32.TryParse(objPara[9].Value.ToString(), out intTotal);

                return objRes;
            }
            catch (Exception ex)
            {
                // NullReferenceException and index errors from stringInfo both arrive in this one
                // catch, which sets the out values and returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objRes = null;

                // DisposeConnection runs on every exit from the try block, whether after a
                // successful return, after the non-SUCCESS return, or after the catch. stringInfo
                // is passed here just as it is to GetDataAdapter.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Fetches a page from PLO0901A7.get_Warrant_item_lov. It has no filter beyond the
        /// business-entity id, condition and order-by, so its array has eleven slots and p_count
        /// sits at index 6.
        /// </summary>
        public DataSet PLO0901A7_GetWarrantItemLOVR1V1(String stringExpression, String stringOrderBy,
            String[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
            out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objRes = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_Warrant_item_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The absence of an entity-specific input shifts every later slot down by one
                // compared with the first method, which is why the count is read from index 6.
                OracleParameter[] objPara = new OracleParameter[11];
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                objPara[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPara[2].Value = intRecordFrom;
                objPara[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPara[3].Value = intRecordTo;
                objPara[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[4].Value = stringExpression;
                objPara[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[5].Value = stringOrderBy;
                objPara[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objPara[6].Direction = ParameterDirection.Output;
                objPara[6].Value = intRecordCount;
                objPara[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objPara[7].Direction = ParameterDirection.Output;
                objPara[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPara[8].Direction = ParameterDirection.InputOutput;
                objPara[8].Value = stringErrorCode;
                objPara[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[9].Direction = ParameterDirection.InputOutput;
                objPara[9].Value = stringErrorMsg;
                objPara[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[10].Direction = ParameterDirection.InputOutput;
                objPara[10].Value = stringErrorDetails;

                objRes = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // Index 6 is the p_count slot built above; changing the parameter layout means
                // changing this index too.
                Int32.TryParse(objPara[6].Value.ToString(), out intRecordCount);

                return objRes;
            }
            catch (NullReferenceException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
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
                objRes = null;
            }
        }

        /// <summary>
        /// Same call shape as the warrant-item lookup, but against PLO0901A7.get_Group_lov. The
        /// parameter array and its indexes are identical, so only the command name differs.
        /// </summary>
        public DataSet PLO0901A7_GetGroupLOVR1V1(String stringExpression, String stringOrderBy,
            String[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
            out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objRes = new DataSet();
            intRecordCount = 0;

            try
            {
                // Only this string sets which package function runs; everything else in this
                // method matches the eleven-slot layout.
                objODBManager._stringCommand = "PLO0901A7.get_Group_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objPara = new OracleParameter[11];
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                objPara[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPara[2].Value = intRecordFrom;
                objPara[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPara[3].Value = intRecordTo;
                objPara[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[4].Value = stringExpression;
                objPara[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[5].Value = stringOrderBy;
                objPara[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objPara[6].Direction = ParameterDirection.Output;
                objPara[6].Value = intRecordCount;
                objPara[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objPara[7].Direction = ParameterDirection.Output;
                objPara[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPara[8].Direction = ParameterDirection.InputOutput;
                objPara[8].Value = stringErrorCode;
                objPara[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[9].Direction = ParameterDirection.InputOutput;
                objPara[9].Value = stringErrorMsg;
                objPara[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[10].Direction = ParameterDirection.InputOutput;
                objPara[10].Value = stringErrorDetails;

                objRes = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // Reads p_count from index 6, which is only valid while the array keeps the
                // eleven-slot layout.
                Int32.TryParse(objPara[6].Value.ToString(), out intRecordCount);

                return objRes;
            }
            catch (NullReferenceException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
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
                objRes = null;
            }
        }

        /// <summary>
        /// Fetches group items from PLO0901A7.get_Group_item_lov, limited to stringGroupID. That
        /// input takes slot 2 and moves p_count to index 7.
        /// </summary>
        public DataSet PLO0901A7_GetGroupItemLOVR1V1(String stringGroupID, String stringExpression, String stringOrderBy, 
            String[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
            out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objRes = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_Group_item_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objPara = new OracleParameter[12];
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                // stringGroupID is passed as it stands; a null or empty id goes to the function
                // unchanged.
                objPara[2] = new OracleParameter("p_group_id", OracleDbType.Varchar2);
                objPara[2].Value = stringGroupID;
                objPara[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPara[3].Value = intRecordFrom;
                objPara[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPara[4].Value = intRecordTo;
                objPara[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[5].Value = stringExpression;
                objPara[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[6].Value = stringOrderBy;
                objPara[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objPara[7].Direction = ParameterDirection.Output;
                objPara[7].Value = intRecordCount;
                objPara[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objPara[8].Direction = ParameterDirection.Output;
                objPara[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPara[9].Direction = ParameterDirection.InputOutput;
                objPara[9].Value = stringErrorCode;
                objPara[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[10].Direction = ParameterDirection.InputOutput;
                objPara[10].Value = stringErrorMsg;
                objPara[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[11].Direction = ParameterDirection.InputOutput;
                objPara[11].Value = stringErrorDetails;

                objRes = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // Index 7 matches the p_count slot in this twelve-slot array.
                Int32.TryParse(objPara[7].Value.ToString(), out intRecordCount);

                return objRes;
            }
            catch (NullReferenceException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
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
                objRes = null;
            }
        }

        /// <summary>
        /// Fetches unit prices from PLO0901A6.get_lsp_unit_price_lov, the only method here that
        /// calls the PLO0901A6 package. stringLSPID and stringServiceID fill p_besp_id and
        /// p_beser_id, which puts p_count at index 8.
        /// </summary>
        public DataSet PLO0901A6_GetLSPUnitPriceLOVR1V1(String stringLSPID, String stringServiceID,
            String stringExpression, String stringOrderBy,
            String[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
            out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objRes = new DataSet();
            intRecordCount = 0;

            try
            {
                // A different package from the other six methods, but it uses the same shared
                // manager fields, so the same set-then-call order applies.
                objODBManager._stringCommand = "PLO0901A6.get_lsp_unit_price_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objPara = new OracleParameter[13];
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                objPara[2] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objPara[2].Value = stringLSPID;
                objPara[3] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objPara[3].Value = stringServiceID;
                objPara[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPara[4].Value = intRecordFrom;
                objPara[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPara[5].Value = intRecordTo;
                objPara[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[6].Value = stringExpression;
                objPara[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[7].Value = stringOrderBy;
                // Unlike the other methods, p_count gets no starting Value here. It is
                // output-only, so the count still comes solely from what the function writes.
                objPara[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objPara[8].Direction = ParameterDirection.Output;
                // This cursor parameter is built with a size argument of 950, where the other
                // methods use 500.
                objPara[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPara[9].Direction = ParameterDirection.Output;
                objPara[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPara[10].Direction = ParameterDirection.InputOutput;
                objPara[10].Value = stringErrorCode;
                objPara[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[11].Direction = ParameterDirection.InputOutput;
                objPara[11].Value = stringErrorMsg;
                objPara[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[12].Direction = ParameterDirection.InputOutput;
                objPara[12].Value = stringErrorDetails;

                objRes = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // p_count is at index 8 because the two extra inputs come before it.
                Int32.TryParse(objPara[8].Value.ToString(), out intRecordCount);

                return objRes;
            }
            catch (Exception ex)
            {
                // One catch handles every exception type, as in PLO0901A7_GetGRNProductR1V1, but
                // the finally block below does not call DisposeConnection.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objRes = null;
            }
        }

        /// <summary>
        /// Same eleven-slot shape as the group lookup, called against PLO0901A7.get_add_group_lov.
        /// </summary>
        public DataSet PLO0901A7_GetAddGroupLOVR1V1(String stringExpression, String stringOrderBy,
            String[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
            out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objRes = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_add_group_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objPara = new OracleParameter[11];
                objPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPara[0].Direction = ParameterDirection.ReturnValue;
                objPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPara[1].Value = stringInfo[1];
                objPara[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objPara[2].Value = intRecordFrom;
                objPara[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objPara[3].Value = intRecordTo;
                objPara[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPara[4].Value = stringExpression;
                objPara[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPara[5].Value = stringOrderBy;
                objPara[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objPara[6].Direction = ParameterDirection.Output;
                objPara[6].Value = intRecordCount;
                objPara[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objPara[7].Direction = ParameterDirection.Output;
                objPara[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPara[8].Direction = ParameterDirection.InputOutput;
                objPara[8].Value = stringErrorCode;
                objPara[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPara[9].Direction = ParameterDirection.InputOutput;
                objPara[9].Value = stringErrorMsg;
                objPara[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPara[10].Direction = ParameterDirection.InputOutput;
                objPara[10].Value = stringErrorDetails;

                objRes = objODBManager.GetDataAdapter(objPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // Reads the count from index 6, the p_count slot in this layout.
                Int32.TryParse(objPara[6].Value.ToString(), out intRecordCount);

                return objRes;
            }
            catch (NullReferenceException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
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
                // Only clears the local reference; the DataSet already returned to the caller is
                // unaffected.
                objRes = null;
            }
        }
    }
}
