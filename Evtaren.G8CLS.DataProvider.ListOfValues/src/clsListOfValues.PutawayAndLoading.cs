/*
 * Fetches paged lists of purchase orders, putaway GRN numbers, putaway truck GRNs, generated
 * picking lists, loading job orders, loading truck service points and loading truck jobs by
 * running Oracle stored procedures through the shared objODBManager. Each method sets the
 * manager's command text and command type, then builds an OracleParameter array. The array holds
 * the caller's filter text, sort text and record range, plus output slots for a total count, a
 * cursor and error text. It hands the array to GetDataAdapter. On a "SUCCESS" status the method
 * reads the total back from its count parameter and returns the DataSet. On any other status, or
 * on an exception, it returns null and leaves the reason in stringStatus and stringOutputResult.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    ///<summary>
    ///Class that is responsible for retrieveing list of values.
    ///</summary>
    public partial class clsListOfValues
    {
        ///<summary>
        ///Method that is responsible for retrieveing list of values.
        ///</summary>
        // Methode name: PLO0901A4_GetPurchaseOrdersR1V1
        // Version: 1.0
        // Date of creation: 31-07-2012
        public DataSet PLO0901A4_GetPurchaseOrdersR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
                      int intRecordFrom, int intRecordTo,
                      out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialization
            DataSet dsPLO0901A4_GetPurchaseOrdersR1V1 = new DataSet();
            // The count starts at 0 so it has a defined value on every path, including the early
            // null returns where the procedure's count is never read.
            intRecordCount = 0;

            // Everything from choosing the procedure to reading the count sits inside the try, so
            // a failure at any step is routed to the catch blocks that fill stringStatus and
            // stringOutputResult. A null stringInfo or one with fewer than two elements is such a
            // failure.
            try
            {
                //procedure or function to be executed 
                objODBManager._stringCommand = "PLO0901A4.get_purchase_orders";
                // GetDataAdapter receives only the parameter array and stringInfo, so the command
                // it runs comes from these two manager fields, and they have to be set before it
                // is called.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Passing parameters
                //Create sql parameter list
                OracleParameter[] arrsqlparam = new OracleParameter[11];

                // The array has 11 slots, indexes 0 to 10, and every one is filled below, with
                // slot 0 kept for the return-value parameter created last. The second element of
                // stringInfo supplies p_po_be_id, so stringInfo must hold at least two entries.
                arrsqlparam[1] = new OracleParameter("p_po_be_id", OracleDbType.Varchar2);
                arrsqlparam[1].Value = stringInfo[1];

                // intRecordFrom and intRecordTo are passed through unchanged as p_from_rec_no and
                // p_to_rec_no; nothing here checks that the lower bound is not above the upper
                // one.
                arrsqlparam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrsqlparam[2].Value = intRecordFrom;

                arrsqlparam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrsqlparam[3].Value = intRecordTo;

                // The condition and order-by strings reach the procedure exactly as the caller
                // built them; this method neither checks nor alters their text.
                arrsqlparam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrsqlparam[4].Value = stringExpression;

                arrsqlparam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrsqlparam[5].Value = stringOrderBy;

                // p_count is output only, so the 0 placed in its Value is not what the procedure
                // works from; the total is read back from index 6 after a successful call.
                arrsqlparam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrsqlparam[6].Direction = ParameterDirection.Output;
                arrsqlparam[6].Value = intRecordCount;

                arrsqlparam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrsqlparam[7].Direction = ParameterDirection.Output;

                // The error parameters are input-output. They send the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails in, and the sizes given,
                // 100 and 4000, bound the text each can carry back.
                arrsqlparam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrsqlparam[8].Direction = ParameterDirection.InputOutput;
                arrsqlparam[8].Value = stringErrorCode;

                arrsqlparam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrsqlparam[9].Direction = ParameterDirection.InputOutput;
                arrsqlparam[9].Value = stringErrorMsg;

                arrsqlparam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrsqlparam[10].Direction = ParameterDirection.InputOutput;
                arrsqlparam[10].Value = stringErrorDetails;

                // Created after the other parameters but stored at index 0, so in the array handed
                // to GetDataAdapter it comes before p_po_be_id. The slot index, not the order of
                // these statements, decides where each parameter sits.
                arrsqlparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrsqlparam[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the command with this array and sets stringStatus and
                // stringOutputResult. Its DataSet replaces the empty one created at the start, so
                // every return hands back either this result or null.
                dsPLO0901A4_GetPurchaseOrdersR1V1 = objODBManager.GetDataAdapter(arrsqlparam, stringInfo, out stringStatus, out stringOutputResult);

                // The comparison is exact and case-sensitive, so any status other than "SUCCESS"
                // returns null with intRecordCount still 0; callers must look at stringStatus and
                // stringOutputResult to learn why.
                if (stringStatus != "SUCCESS") return null;

                // The output count is turned into text and parsed. A value of 37 yields 37, while
                // text that is not an integer leaves intRecordCount at 0 instead of throwing. If
                // the parameter's Value is null, ToString throws and the catch below returns null.
                int.TryParse(arrsqlparam[6].Value.ToString(), out intRecordCount);


                return dsPLO0901A4_GetPurchaseOrdersR1V1;
            }

            catch (NullReferenceException objNullExp)
            {
                // Both catch blocks must assign stringStatus and stringOutputResult because they
                // are out parameters and GetDataAdapter may never have run;
                // objCommonFunction.Exception assigns them from the exception and stringInfo.
                objCommonFunction.Exception(stringInfo, objNullExp, out stringStatus, out stringOutputResult);
                objNullExp = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early null return and both catch blocks,
                // so DisposeConnection is called with stringInfo whether or not the procedure
                // succeeded.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        ///<summary>
        ///Method that is responsible for retrieveing grn number fro putaway.
        ///</summary>
        // Methode name: PKWM0910A0_GetPutawayGRNNoListsR1V1
        // Version: 1.0
        // Date of creation: 21-09-2012
        public DataSet PKWM0910A0_GetPutawayGRNNoListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
                      int? intRecordFrom, int? intRecordTo,
                      out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // In this method the record bounds are nullable ints. Boxing a null int? gives a null
            // reference, so a missing bound reaches the parameter as a null Value rather than as
            // 0.
            OracleParameter[] arrsqlparam; 
            //Initialization
            DataSet dsPKWM0910A0_GetPutawayGRNNoListsR1V1 = new DataSet();
            // Set before anything can fail, so the out total is 0 on every return except a
            // successful one.
            intTotal = 0;
            
            // The command is chosen before the try, so only the parameter building, the call and
            // the count parsing are covered by the catch blocks.
            objODBManager._stringCommand = "PKWM0910A0.get_grn_no_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
            //Passing parameters
            //Create sql parameter list
             arrsqlparam = new OracleParameter[8];

            // Eight slots, 0 to 7, with no return-value, error code or error details parameter, so
            // the array starts directly with p_be_id taken from stringInfo[1].
            arrsqlparam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
            arrsqlparam[0].Value = stringInfo[1];

            arrsqlparam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
            arrsqlparam[1].Value = intRecordFrom;

            arrsqlparam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
            arrsqlparam[2].Value = intRecordTo;

            arrsqlparam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
            arrsqlparam[3].Value = stringExpression;

            arrsqlparam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
            arrsqlparam[4].Value = stringOrderBy;

            // Output only; the total is read back from index 5 once the call reports success.
            arrsqlparam[5] = new OracleParameter("p_count", OracleDbType.Int32);
            arrsqlparam[5].Direction = ParameterDirection.Output;
            arrsqlparam[5].Value = intTotal;

            arrsqlparam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
            arrsqlparam[6].Direction = ParameterDirection.Output;            

            arrsqlparam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
            arrsqlparam[7].Direction = ParameterDirection.InputOutput;
            // Only the error message travels in and back here, bounded at 4000 by the size given.
            arrsqlparam[7].Value = stringErrorMsg;          
            
            // GetDataAdapter sets both status outputs and returns the DataSet that replaces the
            // empty one made at the start.
            dsPKWM0910A0_GetPutawayGRNNoListsR1V1 = objODBManager.GetDataAdapter(arrsqlparam, stringInfo, out stringStatus, out stringOutputResult);

            // A status other than exactly "SUCCESS" returns null with intTotal still 0.
            if (stringStatus != "SUCCESS") return null;

            // Past the previous line the status is always "SUCCESS", so the count is parsed on
            // every path that reaches here; text that is not an integer leaves intTotal at 0.
            if (stringStatus == "SUCCESS")
            int.TryParse(arrsqlparam[5].Value.ToString(), out intTotal);


            return dsPKWM0910A0_GetPutawayGRNNoListsR1V1;

                }
                catch (NullReferenceException objNullExp)
                {
                    // A NullReferenceException, such as a null stringInfo or a null count Value,
                    // takes this branch; it has the same effect as the general catch below.
                    objCommonFunction.Exception(stringInfo, objNullExp, out stringStatus, out stringOutputResult);
                    objNullExp = null;
                    return null;
                }
                catch (Exception objException)
                {
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    objException = null;
                    return null;
                }
                finally
                {
                }            
        }

        ///<summary>
        ///Method that is responsible for retrieveing truck lists for putaway truck.
        ///</summary>
        // Methode name: PKWM0910A0_GetPutawayTruckGrnListR1V1
        // Version: 1.0
        // Date of creation: 24-09-2012
        public DataSet PKWM0910A0_GetPutawayTruckGrnListR1V1(string stringGrnID, string stringWarehouse,
                                                            string stringExpression, string stringOrderBy, string[] stringInfo,
                                                            int intRecordFrom, int intRecordTo,
                                                            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialization
            DataSet dsPKWM0910A0_GetPutawayTruckGrnListR1V1 = new DataSet();
            // Starts at 0 so the early null returns leave a defined count.
            intRecordCount = 0;

            try
            {
                //procedure or function to be executed 
                objODBManager._stringCommand = "PKWM0910A0.get_putaway_truck_grn_list";
                // The shared manager's command fields are set inside the try, before
                // GetDataAdapter, which reads no command name of its own.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Passing parameters
                //Create sql parameter list
                OracleParameter[] arrsqlparam = new OracleParameter[13];

                // 13 slots, 0 to 12: slot 0 gets the return value at the end, and slots 1 to 12
                // are filled in the order written here.
                arrsqlparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrsqlparam[1].Value = stringInfo[1];

                // stringGrnID and stringWarehouse are passed unchanged as p_id and p_bedc_id, next
                // to the stringInfo[1] value in p_be_id.
                arrsqlparam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                arrsqlparam[2].Value = stringGrnID;

                arrsqlparam[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                arrsqlparam[3].Value = stringWarehouse;

                // The record range and the filter and sort text take slots 4 to 7, two places
                // later than in the purchase order lookup because of the two extra inputs.
                arrsqlparam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrsqlparam[4].Value = intRecordFrom;

                arrsqlparam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrsqlparam[5].Value = intRecordTo;

                arrsqlparam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrsqlparam[6].Value = stringExpression;

                arrsqlparam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrsqlparam[7].Value = stringOrderBy;

                // For the same reason the count sits at index 8, and that is the index read after
                // the call.
                arrsqlparam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                arrsqlparam[8].Direction = ParameterDirection.Output;
                arrsqlparam[8].Value = intRecordCount;

                arrsqlparam[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrsqlparam[9].Direction = ParameterDirection.Output;

                // Error code, message and details go in from the class fields and come back
                // bounded at 100, 4000 and 4000.
                arrsqlparam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrsqlparam[10].Direction = ParameterDirection.InputOutput;
                arrsqlparam[10].Value = stringErrorCode;

                arrsqlparam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrsqlparam[11].Direction = ParameterDirection.InputOutput;
                arrsqlparam[11].Value = stringErrorMsg;

                arrsqlparam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrsqlparam[12].Direction = ParameterDirection.InputOutput;
                arrsqlparam[12].Value = stringErrorDetails;

                // Stored at index 0 even though it is created last, so it leads the array handed
                // to GetDataAdapter.
                arrsqlparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrsqlparam[0].Direction = ParameterDirection.ReturnValue;

                // The returned DataSet replaces the initial empty one, and the status outputs are
                // set by this call.
                dsPKWM0910A0_GetPutawayTruckGrnListR1V1 = objODBManager.GetDataAdapter(arrsqlparam, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than exactly "SUCCESS" returns null, and the finally block
                // still runs.
                if (stringStatus != "SUCCESS") return null;

                // Always true when reached, since other statuses returned above; an unparsable
                // count leaves intRecordCount at 0.
                if (stringStatus == "SUCCESS")
                    int.TryParse(arrsqlparam[8].Value.ToString(), out intRecordCount);


                return dsPKWM0910A0_GetPutawayTruckGrnListR1V1;
            }

            catch (NullReferenceException objNullExp)
            {
                objCommonFunction.Exception(stringInfo, objNullExp, out stringStatus, out stringOutputResult);
                objNullExp = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs on success, on the early null return and after either
                // catch.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        ///<summary>
        ///Method that is responsible for retrieveing generated picking list
        ///</summary>
        // Methode name: PLO0501A7_GetPickingListGeneratedListR1V1
        // Version: 1.0
        // Date of creation: 10-10-2012
        public DataSet PLO0501A7_GetPickingListGeneratedListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
                                                                 int intRecordFrom, int intRecordTo,
                                                                 out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            //procedure or function to be executed
            objODBManager._stringCommand = "PLO0501A7.get_picking_list_genration";
            // The command fields are set before the try. The array below has no return-value slot,
            // so p_aloc_be_id sits at index 0.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] arrsqlparam;
            //Initialization
            DataSet dsPLO0501A7_GetPickingListGeneratedListR1V1 = new DataSet();
            // Stays 0 unless a successful call returns a count that parses as an integer.
            intTotal = 0;

            try
            {                
            //Passing parameters
            //Create sql parameter list
             arrsqlparam = new OracleParameter[8];

            // stringInfo must have at least two elements; otherwise the exception is handled by
            // the catch blocks and the method returns null.
            arrsqlparam[0] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
            arrsqlparam[0].Value = stringInfo[1];

            arrsqlparam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
            arrsqlparam[1].Value = intRecordFrom;

            arrsqlparam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
            arrsqlparam[2].Value = intRecordTo;

            arrsqlparam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
            arrsqlparam[3].Value = stringExpression;

            arrsqlparam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
            arrsqlparam[4].Value = stringOrderBy;

            // Output only; read back from index 5 after the call, the same position as in the
            // putaway GRN list.
            arrsqlparam[5] = new OracleParameter("p_count", OracleDbType.Int32);
            arrsqlparam[5].Direction = ParameterDirection.Output;
            arrsqlparam[5].Value = intTotal;

            arrsqlparam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
            arrsqlparam[6].Direction = ParameterDirection.Output;            

            arrsqlparam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
            arrsqlparam[7].Direction = ParameterDirection.InputOutput;
            // The class field stringErrorMsg is sent in, and up to 4000 characters can come back.
            arrsqlparam[7].Value = stringErrorMsg;          
            
            // GetDataAdapter assigns stringStatus and stringOutputResult and supplies the DataSet
            // that is returned.
            dsPLO0501A7_GetPickingListGeneratedListR1V1 = objODBManager.GetDataAdapter(arrsqlparam, stringInfo, out stringStatus, out stringOutputResult);

            // Any status other than exactly "SUCCESS" returns null with intTotal at 0.
            if (stringStatus != "SUCCESS") return null;

            // Reached only after a "SUCCESS" status; TryParse turns "12" into 12 and leaves 0 for
            // text that is not an integer.
            if (stringStatus == "SUCCESS")
            int.TryParse(arrsqlparam[5].Value.ToString(), out intTotal);


            return dsPLO0501A7_GetPickingListGeneratedListR1V1;

                }
                catch (NullReferenceException objNullExp)
                {
                    // Each catch sends stringInfo and the exception to
                    // objCommonFunction.Exception, which assigns both out parameters before the
                    // null return.
                    objCommonFunction.Exception(stringInfo, objNullExp, out stringStatus, out stringOutputResult);
                    objNullExp = null;
                    return null;
                }
                catch (Exception objException)
                {
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    objException = null;
                    return null;
                }
                finally
                {
                }        
        }
        

        ///<summary>
        ///Method that is responsible for retrieveing loading job orders.
        ///</summary>
        // Methode name: PLO0901A4_ReteriveLoadingJobOrderR1V1
        // Version: 1.0
        // Date of creation: 01-01-2013
        public DataSet PLO0901A4_ReteriveLoadingJobOrderR1V1(string stringCondition, string strigOrderby,
                int intRecordFrom, int intRecordTo, out int intTotalRecord,
                string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialization
            DataSet dsLoadingJobOrder = new DataSet();
            // Set first so the out total is defined even when the call fails or throws.
            intTotalRecord = 0;

            try
            {
                //procedure or function to be executed 
                objODBManager._stringCommand = "PLO0901A4.get_loading_job_order";
                // The command is set on the shared manager inside the try, before the parameter
                // array is built.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] arrsqlparam;

                //Passing parameters
                //Create sql parameter list
                arrsqlparam = new OracleParameter[11];

                // 11 slots with the same positions as the purchase order lookup: return value at
                // 0, p_be_id from stringInfo[1] at 1, count at 6.
                arrsqlparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrsqlparam[1].Value = stringInfo[1];

                arrsqlparam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrsqlparam[2].Value = intRecordFrom;

                arrsqlparam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrsqlparam[3].Value = intRecordTo;

                arrsqlparam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrsqlparam[4].Value = stringCondition;

                arrsqlparam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrsqlparam[5].Value = strigOrderby;

                // Output only; its Value of 0 is replaced by what the procedure returns, and the
                // total is read from index 6.
                arrsqlparam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrsqlparam[6].Direction = ParameterDirection.Output;
                arrsqlparam[6].Value = intTotalRecord;

                // The cursor here is named p_loading_job_order and is given a size of 500 rather
                // than 950.
                arrsqlparam[7] = new OracleParameter("p_loading_job_order", OracleDbType.RefCursor, 500);
                arrsqlparam[7].Direction = ParameterDirection.Output;

                arrsqlparam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrsqlparam[8].Direction = ParameterDirection.InputOutput;
                arrsqlparam[8].Value = stringErrorCode;

                arrsqlparam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrsqlparam[9].Direction = ParameterDirection.InputOutput;
                arrsqlparam[9].Value = stringErrorMsg;

                arrsqlparam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrsqlparam[10].Direction = ParameterDirection.InputOutput;
                arrsqlparam[10].Value = stringErrorDetails;

                // Created last but stored at index 0, ahead of p_be_id in the array.
                arrsqlparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrsqlparam[0].Direction = ParameterDirection.ReturnValue;

                // Replaces the initial empty DataSet with the one GetDataAdapter produces, and
                // sets both status outputs.
                dsLoadingJobOrder = objODBManager.GetDataAdapter(arrsqlparam, stringInfo, out stringStatus, out stringOutputResult);

                // An exact, case-sensitive comparison; anything else returns null with
                // intTotalRecord at 0.
                if (stringStatus != "SUCCESS") return null;
                // Reached only on success; an unparsable count leaves 0, and a null Value throws
                // into the catch below.
                int.TryParse(arrsqlparam[6].Value.ToString(), out intTotalRecord);

                
                // Clearing the local array reference does not change the DataSet about to be
                // returned.
                arrsqlparam = null;
                return dsLoadingJobOrder;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The return value is already evaluated when finally runs, so clearing this local
                // does not change what the caller receives.
                dsLoadingJobOrder = null;
            }
        }

        
        ///<summary>
        ///Method that is responsible for retrieveing truck lists for loading truck.
        ///</summary>
        // Methode name: PKWM0504A0_ReteriveLoadingTruckServicePointR1V1
        // Version: 1.0
        // Date of creation: 08-01-2013
        public DataSet PKWM0504A0_ReteriveLoadingTruckServicePointR1V1(string stringWoID,
            string stringCondition,
            string strigOrderby,
            int intRecordFrom, int intRecordTo, out int intTotalRecord,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialization
            DataSet Dset;
            // This empty DataSet is replaced by the call's result; every return yields that result
            // or null.
            Dset = new DataSet();
            // Defined as 0 for every path that does not reach the successful count parse.
            intTotalRecord = 0;

            try
            {
                //procedure or function to be executed 
                objODBManager._stringCommand = "PKWM0504A0.get_loading_truck_serpo_lists";
                // The command text is set on the shared manager before GetDataAdapter is called.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] arrsqlparam;

                //Passing parameters
                //Create sql parameter list
                arrsqlparam = new OracleParameter[9];

                // Nine slots, 0 to 8, with p_be_id first and no return-value, error code or error
                // details parameter.
                arrsqlparam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrsqlparam[0].Value = stringInfo[1];

                // stringWoID is passed unchanged as p_wo_id, alongside the stringInfo[1] value.
                arrsqlparam[1] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                arrsqlparam[1].Value = stringWoID;

                arrsqlparam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrsqlparam[2].Value = intRecordFrom;

                arrsqlparam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrsqlparam[3].Value = intRecordTo;

                arrsqlparam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrsqlparam[4].Value = stringCondition;

                arrsqlparam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrsqlparam[5].Value = strigOrderby;

                // Output only; read back from index 6 after a successful call.
                arrsqlparam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrsqlparam[6].Direction = ParameterDirection.Output;
                arrsqlparam[6].Value = intTotalRecord;

                // This cursor parameter is created without a size argument, unlike the others in
                // this class.
                arrsqlparam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor);
                arrsqlparam[7].Direction = ParameterDirection.Output;

                // The class field stringErrorMsg goes in, and up to 4000 characters can come back.
                arrsqlparam[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrsqlparam[8].Direction = ParameterDirection.InputOutput;
                arrsqlparam[8].Value = stringErrorMsg;

                // Both status outputs are assigned by this call, and its DataSet is the one
                // returned on success.
                Dset = objODBManager.GetDataAdapter(arrsqlparam, stringInfo, out stringStatus, out stringOutputResult);

                // Anything but exactly "SUCCESS" returns null, leaving intTotalRecord at 0.
                if (stringStatus != "SUCCESS") return null;
                // Text that is not an integer leaves the total at 0; a null Value throws and is
                // handled by the catch.
                int.TryParse(arrsqlparam[6].Value.ToString(), out intTotalRecord);

                arrsqlparam = null;
                return Dset;
            }
            catch (Exception objException)
            {
                // objCommonFunction.Exception assigns the out status and result, which is required
                // because the call above may not have run.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local in finally leaves the already evaluated return value
                // untouched.
                Dset = null;
            }
        }
        ///<summary>
        ///Method that is responsible for retrieveing loading truck job list
        ///</summary>
        // Methode name: PKWM0504A0_GetLoadingTruckJobListR1V1
        // Version: 1.0
        // Date of creation: 08-01-2013
        public DataSet PKWM0504A0_GetLoadingTruckJobListR1V1(string stringJobID, string stringServicePoID,
                                string stringExpression, string stringOrderBy, string[] stringInfo,
                                int intRecordFrom, int intRecordTo,
                                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialization
            DataSet dsLoadingTruckJobList = new DataSet();
            // Starts at 0 so the null returns leave a defined count.
            intRecordCount = 0;

            try
            {
                //procedure or function to be executed 
                objODBManager._stringCommand = "PKWM0504A0.get_loading_truck_job_lists";
                // The shared manager's command fields are set here, ahead of GetDataAdapter, for
                // this call.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Passing parameters
                //Create sql parameter list
                OracleParameter[] arrsqlparam = new OracleParameter[13];

                // 13 slots with the same layout as the putaway truck list. Slot 0 holds the return
                // value, p_be_id comes from stringInfo[1], and the count sits at index 8.
                arrsqlparam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrsqlparam[1].Value = stringInfo[1];

                // stringJobID and stringServicePoID are passed unchanged as p_wo_id and p_serpo_id
                // in slots 2 and 3.
                arrsqlparam[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                arrsqlparam[2].Value = stringJobID;

                arrsqlparam[3] = new OracleParameter("p_serpo_id", OracleDbType.Varchar2);
                arrsqlparam[3].Value = stringServicePoID;

                arrsqlparam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrsqlparam[4].Value = intRecordFrom;

                arrsqlparam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrsqlparam[5].Value = intRecordTo;

                arrsqlparam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrsqlparam[6].Value = stringExpression;

                arrsqlparam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrsqlparam[7].Value = stringOrderBy;

                // Output only; its total is read from index 8 once the status is "SUCCESS".
                arrsqlparam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                arrsqlparam[8].Direction = ParameterDirection.Output;
                arrsqlparam[8].Value = intRecordCount;

                arrsqlparam[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrsqlparam[9].Direction = ParameterDirection.Output;

                // The three error parameters send in the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails, and can return text up to the sizes
                // given.
                arrsqlparam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrsqlparam[10].Direction = ParameterDirection.InputOutput;
                arrsqlparam[10].Value = stringErrorCode;

                arrsqlparam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrsqlparam[11].Direction = ParameterDirection.InputOutput;
                arrsqlparam[11].Value = stringErrorMsg;

                arrsqlparam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrsqlparam[12].Direction = ParameterDirection.InputOutput;
                arrsqlparam[12].Value = stringErrorDetails;

                // Stored at index 0 although created last, so it comes first in the array.
                arrsqlparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrsqlparam[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter assigns the status outputs and returns the DataSet that replaces
                // the initial empty one.
                dsLoadingTruckJobList = objODBManager.GetDataAdapter(arrsqlparam, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than exactly "SUCCESS" returns null, and the finally block
                // still calls DisposeConnection.
                if (stringStatus != "SUCCESS") return null;

                // Always true here, since other statuses returned above; TryParse leaves 0 when
                // the count text is not an integer.
                if (stringStatus == "SUCCESS")
                    int.TryParse(arrsqlparam[8].Value.ToString(), out intRecordCount);


                return dsLoadingTruckJobList;
            }

            catch (NullReferenceException objNullExp)
            {
                // A null stringInfo or a null count Value lands here, and the method returns null
                // with the out status and result set.
                objCommonFunction.Exception(stringInfo, objNullExp, out stringStatus, out stringOutputResult);
                objNullExp = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Called on every exit path of this method with the same stringInfo passed to
                // GetDataAdapter.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
