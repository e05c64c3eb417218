/*
 * Runs Oracle stored procedures that return paged lookup lists and hands each result back as a
 * DataSet. Each method follows the same path. It writes a procedure name and
 * CommandType.StoredProcedure into fields of the shared objODBManager. It then fills an
 * OracleParameter array with the value at index 1 of stringInfo, the caller's filter, sort and
 * record range, and output slots for a count, a ref cursor and, in most methods, error text, and
 * calls GetDataAdapter. The command lives on the shared manager rather than in a local, so each
 * method must set it before its own GetDataAdapter call. On any status other than "SUCCESS", or on
 * an exception, the methods return null; callers must check both stringStatus and the returned
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Get pending sales orders to deliver
        /// </summary>
        /// <param name="stringExpression">Search Condition</param>
        /// <param name="stringOrderBy">Sort Condition</param>
        /// <param name="stringInfo">Info[] array</param>
        /// <param name="intRecordFrom">Start Record</param>
        /// <param name="intRecordTo">End Record</param>
        /// <param name="intRecordCount">Records count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">output result array</param>
        /// <returns>Dataset</returns>
        public DataSet PLO0901A9_GetPendingSOLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is only a starting value: on success it is replaced by
            // GetDataAdapter's result, and every failure path returns null instead.
            DataSet objDataSet = new DataSet();
            // Out parameters must be assigned before any return, and this zero is what the caller
            // sees when the call fails or the count is never read back.
            intRecordCount = 0;
            // Declared outside the try block so the finally block can reach it.
            OracleParameter[] oraParam = null;
            try
            {
                // Every method in this class part overwrites these two fields on the shared
                // manager, so they must be set in each call before GetDataAdapter runs.
                objODBManager._stringCommand = "PLO0901A9.get_pending_so_to_deliver";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: index 0 is reserved for the return value and filled last, and
                // indexes 1 to 10 hold the procedure arguments in the order listed below.
                oraParam = new OracleParameter[11];
                // The value at index 1 of stringInfo is sent as p_be_id; a null array or one with
                // fewer than two entries throws here, and the catch block turns that into a failed
                // status.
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
                // p_count is output only, so the procedure does not read the zero placed in Value;
                // the value it writes back is parsed after GetDataAdapter returns.
                oraParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[6].Direction = ParameterDirection.Output;
                oraParam[6].Value = intRecordCount;
                oraParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[7].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput: the members stringErrorCode,
                // stringErrorMsg and stringErrorDetails are sent in, and the sizes 100, 4000 and
                // 4000 set the buffer lengths for the text written back.
                oraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[8].Direction = ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;
                oraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;
                oraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;
                // Although filled last, this parameter is stored at index 0, so the return-value
                // slot still comes first in the array handed to GetDataAdapter.
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the command set above with the full parameter array, and
                // reports its outcome through stringStatus and stringOutputResult, which go
                // straight back to this method's caller.
                objDataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive: any other text, even "Success",
                // returns null and leaves intRecordCount at 0. The count at index 6 is parsed only
                // on an exact match.
                if (stringStatus != "SUCCESS")
                    return null;
                else if (stringStatus == "SUCCESS")
                    int.TryParse(oraParam[6].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception oEx)
            {
                // Any exception, including one from a short stringInfo array or from ToString on a
                // null count value, goes to objCommonFunction.Exception. That call fills the out
                // status and result, so both are assigned before null is returned.
                objCommonFunction.Exception(stringInfo, oEx, out stringStatus, out stringOutputResult);
                oEx = null;
                return null;
            }
            finally
            {
                // Runs on every exit path; clearing the local array has no effect on the DataSet
                // already returned to the caller.
                oraParam = null;
            }
        }

        /// <summary>
        /// Get MRB Pallet
        /// </summary>
        /// <param name="stringMRB">MRB ID</param>
        /// <param name="stringExpression">Search Condition</param>
        /// <param name="stringOrderBy">Sort Condition</param>
        /// <param name="stringInfo">Info[] array</param>
        /// <param name="intRecordFrom">Start Record</param>
        /// <param name="intRecordTo">End Record</param>
        /// <param name="intTotal">Records count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">output result array</param>
        /// <returns>Dataset</returns>
        public DataSet PLO0901A9_GetMRBPalletLOVR1V1(string stringMRB, string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike the first method, the command is set before the try block, so an exception
            // raised here would not reach the catch handlers below.
            objODBManager._stringCommand = "PLO0901A9.get_mrb_pallet_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            DataSet objDataSet = new DataSet();
            // Stays 0 on every failure path, because the only later assignment is the TryParse
            // after a successful status.
            intTotal = 0;


            try
            {
                //Add Parameter
                oraParam = new OracleParameter[12];

                // The same business value from stringInfo[1] as in the other lookups is passed
                // first, at index 1.
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                // The extra p_mrb_no argument at index 2 shifts the paging arguments to 3 and 4,
                // p_count to 7 and the cursor to 8, compared with the pending sales order lookup.
                oraParam[2] = new OracleParameter("p_mrb_no", OracleDbType.Varchar2);
                oraParam[2].Value = stringMRB;
                oraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordFrom;
                oraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordTo;
                oraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[5].Value = stringExpression;
                oraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[6].Value = stringOrderBy;
                // The read after the call must use this same index 7. Adding or removing an
                // argument above it means updating both the slot numbers here and the index in the
                // TryParse line.
                oraParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[7].Direction = ParameterDirection.Output;
                oraParam[7].Value = intTotal;
                oraParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oraParam[8].Direction = ParameterDirection.Output;
                oraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorCode;
                oraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorMsg;
                oraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorDetails;
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                //GetData
                objDataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out  stringStatus, out  stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // TryParse always overwrites intTotal: a written-back value of 37 gives intTotal =
                // 37, while text that is not an integer sets it to 0 without throwing.
                int.TryParse(oraParam[7].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (NullReferenceException nullex)
            {
                // C# requires the more specific NullReferenceException handler to come before the
                // general one. Both handlers do the same work: they convert the exception into
                // stringStatus and stringOutputResult and return null.
                objCommonFunction.Exception(stringInfo, nullex, out stringStatus, out stringOutputResult);
                nullex = null;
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

        /// <summary>
        /// Get MRB Pending Product
        /// </summary>
        /// <param name="stringMRB">MRB ID</param>
        /// <param name="stringExpression">Search Condition</param>
        /// <param name="stringOrderBy">Sort Condition</param>
        /// <param name="stringInfo">Info[] array</param>
        /// <param name="intRecordFrom">Start Record</param>
        /// <param name="intRecordTo">End Record</param>
        /// <param name="intTotal">Records count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">output result array</param>
        /// <returns>Dataset</returns>
        public DataSet PLO0901A9_GetMRBDeliveryPendingLOVR1V1(string stringMRB, string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Same slot layout as the MRB pallet lookup. Only the procedure name and the name of
            // the argument at index 2 differ.
            objODBManager._stringCommand = "PLO0901A9.get_mrb_pending_delivery_prds";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            DataSet objDataSet = new DataSet();
            intTotal = 0;


            try
            {
                //Add Parameter
                oraParam = new OracleParameter[12];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                // stringMRB is sent under the name p_bei_id here, not p_mrb_no as in the pallet
                // lookup.
                oraParam[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringMRB;
                oraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[3].Value = intRecordFrom;
                oraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordTo;
                oraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[5].Value = stringExpression;
                oraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[6].Value = stringOrderBy;
                oraParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[7].Direction = ParameterDirection.Output;
                oraParam[7].Value = intTotal;
                oraParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oraParam[8].Direction = ParameterDirection.Output;
                oraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorCode;
                oraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorMsg;
                oraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorDetails;
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                //GetData
                objDataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out  stringStatus, out  stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Reads index 7, matching where p_count was placed above. A status other than
                // "SUCCESS" has already returned null with intTotal still 0.
                int.TryParse(oraParam[7].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (NullReferenceException nullex)
            {
                objCommonFunction.Exception(stringInfo, nullex, out stringStatus, out stringOutputResult);
                nullex = null;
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

        /// <summary>
        /// Get Picking List
        /// </summary>
        /// <param name="stringExpression">Search Condition</param>
        /// <param name="stringOrderBy">Sort Condition</param>
        /// <param name="stringInfo">Info[] array</param>
        /// <param name="intRecordFrom">Start Record</param>
        /// <param name="intRecordTo">End Record</param>
        /// <param name="intTotal">Records count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">output result array</param>
        /// <returns>Dataset</returns>
        public DataSet PLO0501A7_GetPickingListGeneratedListR1V20(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // This array has no return-value slot. Its ten parameters start with p_aloc_be_id at
            // index 0, so every other index is one lower than in the methods that reserve slot 0.
            objODBManager._stringCommand = "PLO0501A7.get_picking_list_genration";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] oraParam;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            try
            {
                //Add Parameter
                oraParam = new OracleParameter[10];

                // stringInfo[1] is sent under the name p_aloc_be_id rather than p_be_id.
                oraParam[0] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                oraParam[0].Value = stringInfo[1];
                oraParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[1].Value = intRecordFrom;
                oraParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[2].Value = intRecordTo;
                oraParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[3].Value = stringExpression;
                oraParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[4].Value = stringOrderBy;
                // p_count sits at index 5, the index read back after a successful call.
                oraParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[5].Direction = ParameterDirection.Output;
                oraParam[5].Value = intTotal;
                oraParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[6].Direction = ParameterDirection.Output;
                // The three error parameters occupy the last three slots, 7 to 9, because no
                // return-value parameter is added.
                oraParam[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[7].Direction = ParameterDirection.InputOutput;
                oraParam[7].Value = stringErrorCode;
                oraParam[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[8].Direction = ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorMsg;
                oraParam[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorDetails;

                //GetData
                objDataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out  stringStatus, out  stringOutputResult);
                // The count is parsed only when the status equals "SUCCESS"; any other status
                // returns null, leaving intTotal at 0.
                if (stringStatus != "SUCCESS")
                    return null;
                else if (stringStatus == "SUCCESS")
                    int.TryParse(oraParam[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (NullReferenceException nullex)
            {
                objCommonFunction.Exception(stringInfo, nullex, out stringStatus, out stringOutputResult);
                nullex = null;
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

        /// <summary>
        /// Get Inventory Pallet List
        /// </summary>
        /// <param name="stringCustomer">Customer</param>
        /// <param name="stringWarehouse">Customer Warehouse</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="stringOrderBy">Sort</param>
        /// <param name="stringInfo">Info string</param>
        /// <param name="intRecordFrom">From Record</param>
        /// <param name="intRecordTo">To Record</param>
        /// <param name="intRecordCount">Count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        public DataSet PKWM0506A0_GetInvPalletListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Initial value only; it is replaced by GetDataAdapter's result on success or
            // discarded when null is returned.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKWM0506A0.get_inventory_pallet_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The array is declared inside the try block, and this procedure receives no
                // p_error_code or p_error_details. Eleven slots hold the return value, eight
                // arguments, the cursor and p_error_msg.
                OracleParameter[] oraParam = new OracleParameter[11];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                // The customer and warehouse arguments at indexes 2 and 3 push the paging
                // arguments to 4 and 5 and p_count to 8.
                oraParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringCustomer;
                oraParam[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                oraParam[3].Value = stringWarehouse;
                oraParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordFrom;
                oraParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[5].Value = intRecordTo;
                oraParam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[6].Value = stringExpression;
                oraParam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[7].Value = stringOrderBy;
                // Index 8 here must match the index read in the TryParse line after a successful
                // call.
                oraParam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[8].Direction = ParameterDirection.Output;
                oraParam[8].Value = intRecordCount;
                oraParam[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[9].Direction = ParameterDirection.Output;
                // p_error_msg is the only error text exchanged with this procedure, placed in the
                // last slot.
                oraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorMsg;
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                // The status and result from GetDataAdapter go straight to the caller's out
                // parameters.
                objDataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out  stringStatus, out  stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else if (stringStatus == "SUCCESS")
                    int.TryParse(oraParam[8].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (NullReferenceException nullex)
            {
                // Both handlers assign the out status and result through
                // objCommonFunction.Exception, then return null; the finally block below still
                // runs afterwards.
                objCommonFunction.Exception(stringInfo, nullex, out stringStatus, out stringOutputResult);
                nullex = null;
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
                // This is the only method here that calls DisposeConnection. Because the call is
                // in finally, it runs after every outcome, including the early null return and
                // both catch paths.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Get allocation item list
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringExpression">Search</param>
        /// <param name="stringOrderBy">Sort</param>
        /// <param name="stringInfo">String Info[]</param>
        /// <param name="intRecordFrom">From Record</param>
        /// <param name="intRecordTo">To Record</param>
        /// <param name="intTotal">Total</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">String Result[]</param>
        /// <returns></returns>
        public DataSet PKWM0908A0_GetAllocationItemsListsR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, Nullable<int> intRecordFrom, Nullable<int> intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared before the try block but only assigned inside it.
            OracleParameter[] oraParam;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // The command is set before the try block, as in the MRB lookups, so the shared
            // manager holds this procedure name before any parameter is built.
            objODBManager._stringCommand = "PKWM0908A0.get_allocation_item_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                //Add Parameter
                oraParam = new OracleParameter[12];

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                // stringID is sent as p_id at index 2, which places p_count at index 7 and the
                // cursor at index 8.
                oraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oraParam[2].Value = stringID;
                oraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record bounds are Nullable<int>. Boxing a Nullable<int> that has no value
                // gives a null reference, so a missing bound reaches the parameter as null rather
                // than 0.
                oraParam[3].Value = intRecordFrom;
                oraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParam[4].Value = intRecordTo;
                oraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[5].Value = stringExpression;
                oraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParam[6].Value = stringOrderBy;
                oraParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParam[7].Direction = ParameterDirection.Output;
                oraParam[7].Value = intTotal;
                oraParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParam[8].Direction = ParameterDirection.Output;
                oraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorCode;
                oraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorMsg;
                oraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorDetails;
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;
                // The call that runs the procedure; the status it reports decides between the two
                // branches below.
                objDataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out  stringStatus, out  stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                {
                    // The else branch has the same effect as the other methods: the count at index
                    // 7 is parsed, and then the DataSet is returned.
                    int.TryParse(oraParam[7].Value.ToString(), out intTotal);
                    return objDataSet;
                }
            }
            catch (NullReferenceException nullex)
            {
                // Routes to the same handler as the general catch below, so the caller sees the
                // same failed status and null result for either kind of exception.
                objCommonFunction.Exception(stringInfo, nullex, out stringStatus, out stringOutputResult);
                nullex = null;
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

        /// <summary>
        /// Get Sales Order numbers from allocation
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
        public DataSet PKWM0908A0_GetSalesOrderNosFromAlocR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Initial value only; GetDataAdapter's result replaces it, or null is returned on
            // failure.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // The slot layout matches the pending sales order lookup: eleven slots, the return
                // value at 0, p_count at 6 and the cursor at 7.
                objODBManager._stringCommand = "PKWM0908A0.get_salorder_no_from_aloc";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] oraParam = new OracleParameter[11];

                // As in every method here, stringInfo[1] must exist, or the resulting exception is
                // caught and reported through stringStatus.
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
                oraParam[6].Value = intRecordCount;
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

                objDataSet = objODBManager.GetDataAdapter(oraParam, stringInfo, out  stringStatus, out  stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Reached only after an exact "SUCCESS" status; reads index 6, where p_count was
                // placed, and a value that does not parse leaves intRecordCount at 0.
                int.TryParse(oraParam[6].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException nullex)
            {
                objCommonFunction.Exception(stringInfo, nullex, out stringStatus, out stringOutputResult);
                nullex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Any other exception, such as an index error from a short stringInfo, is turned
                // into the out status and result here, and null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

            }
        }
    }
}
