/*
 * Wraps Oracle stored routines for packing lists, packing truck jobs, allocation item detail and
 * packing barcode scans. Each public method fills an OracleParameter array and hands it to the
 * shared objODBManager. Every method first sets the routine name on objODBManager, then builds the
 * parameters, then calls GetDataAdapter for reads or SaveData for writes. Results come back
 * through the out pair stringStatus and stringOutputResult. Any status other than "SUCCESS", or
 * any exception caught and routed through objCommonFunction.Exception, makes the method return
 * null. stringInfo supplies the back-end id at index 1, and the update methods also read audit
 * values at indexes 2 and 3.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsPackingList
    {
        #region PKLO0901A1
        #region Package PLO0901A1


        //Get Packing Lists
        public DataSet PLO0901A1_ListPackingListR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {



            // Variables
            OracleParameter[] objOraParaDetail;
            // dataSetOutput starts as an empty DataSet but is replaced by GetDataAdapter's result,
            // and callers only receive it when the status is SUCCESS.
            DataSet dataSetOutput = new DataSet();
            // The out array gets three slots before the try, so it is assigned even on paths where
            // neither GetDataAdapter nor the exception helper has written it yet.
            stringOutputResult = new string[3];
            // intTotal is zeroed up front, so it stays 0 whenever the call fails, the status is
            // not SUCCESS, or an exception is caught.
            intTotal = 0;

            try
            {
                //Command definition
                objODBManager._stringCommand = "PLO0901A1.get_packing_lists";
                // The command name and type are stored on the shared objODBManager and read from
                // there by GetDataAdapter, so both must be set before the execute call.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Initial parameter objects
                objOraParaDetail = new OracleParameter[8];
                // Eight slots are filled in index order, and unlike the other reads here this
                // routine has no ReturnValue slot. stringInfo[1] supplies the back-end id. A
                // stringInfo with fewer than two elements throws IndexOutOfRangeException, which
                // the general catch turns into a null return.
                objOraParaDetail[0] = new OracleParameter("p_pal_be_id", OracleDbType.Varchar2);
                objOraParaDetail[0].Value = stringInfo[1];
                // intRecordFrom and intRecordTo pass through unchanged as the record window, and
                // nothing here checks that From is not greater than To.
                objOraParaDetail[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParaDetail[1].Value = intRecordFrom;
                objOraParaDetail[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParaDetail[2].Value = intRecordTo;
                // stringExpression and stringOrderby are sent as raw text to p_condition and
                // p_order_by, so their format is whatever the routine expects.
                objOraParaDetail[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParaDetail[3].Value = stringExpression;
                objOraParaDetail[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParaDetail[4].Value = stringOrderby;

                // p_count is Output only, so the 0 copied from intTotal is just the parameter's
                // initial Value and is not sent in.
                objOraParaDetail[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParaDetail[5].Direction = ParameterDirection.Output;
                objOraParaDetail[5].Value = intTotal;

                // The ref cursor carries the rows that GetDataAdapter turns into the returned
                // DataSet; 500 is the size argument given to the constructor.
                objOraParaDetail[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParaDetail[6].Direction = ParameterDirection.Output;

                // p_error_msg is InputOutput with size 4000, so the routine can write back a
                // message up to that length. It is seeded from the class-level stringErrorMsg.
                objOraParaDetail[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParaDetail[7].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[7].Value = stringErrorMsg;

                //Execute
                dataSetOutput = objODBManager.GetDataAdapter(objOraParaDetail, stringInfo, out  stringStatus, out stringOutputResult);
                // Any status other than "SUCCESS" returns null, leaves intTotal at 0 and keeps
                // stringOutputResult as GetDataAdapter set it. On success, p_count is read back
                // with int.TryParse, so text that is not an integer leaves intTotal at 0 instead
                // of throwing.
                if (stringStatus != "SUCCESS") return null;

                //Output
                int.TryParse(objOraParaDetail[5].Value.ToString(), out intTotal);


                // Only the DataSet is returned; the total row count travels separately through the
                // intTotal out parameter.
                return dataSetOutput;
            }
            //System Exception: Null Reference Exception
            catch (NullReferenceException Exception)
            {
                // Both catch blocks delegate to objCommonFunction.Exception, which fills
                // stringStatus and stringOutputResult from stringInfo and the exception. Callers
                // therefore see a failure through those outs and a null return, not a thrown
                // exception.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                // Setting the catch variable to null affects only this local and nothing outside
                // the block.
                Exception = null;
                return null;
            }
            //System Exception: Exception
            catch (Exception Exception)
            {
                // Any other exception, such as an IndexOutOfRangeException from a short
                // stringInfo, takes the same path as the NullReferenceException branch above.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
            }
        }


        #endregion Package PLO0901A1
        #endregion PKLO0901A1

        #region PKWM0504A1
        #region Package PKWM0504A1


        /// <summary>
        ///  Get Packing Trucak Job Lists
        /// </summary>
        /// <param name="stringID">Packing ID</param>
        /// <param name="stringInfo">Back End Information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Error Array</param>
        /// <returns>DataSet</returns>
        public DataSet PKWM0504A1_GetPackingTruckJobListsR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            // Variables
            OracleParameter[] objOraParaDetail;
            // As in the list method, the empty DataSet is only a placeholder until GetDataAdapter
            // supplies the real result.
            DataSet dataSetOutput = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                //Command definition
                objODBManager._stringCommand = "PKWM0504A1.get_packing_truck_job_lists";
                // The routine name and StoredProcedure type must be on objODBManager before
                // GetDataAdapter runs, because the execute call takes only the parameters and
                // stringInfo.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Initial parameter objects
                objOraParaDetail = new OracleParameter[8];

                // Slot 0 is left empty here and filled last with the ReturnValue parameter. Array
                // position, not assignment order, decides the order in which the parameters reach
                // GetDataAdapter.
                objOraParaDetail[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParaDetail[1].Value = stringInfo[1];

                objOraParaDetail[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                // stringID is bound to p_wo_id, not to a p_id parameter.
                objOraParaDetail[2].Value = stringID;

                objOraParaDetail[3] = new OracleParameter("g_module_name", OracleDbType.Varchar2, ConstantManager.stringVariabelLength950);
                // The module name is always the literal "OPERATION", with its size taken from
                // ConstantManager.stringVariabelLength950.
                objOraParaDetail[3].Value = "OPERATION";

                // The three error parameters are InputOutput and are seeded from the class-level
                // stringErrorCode, stringErrorMsg and stringErrorDetails. Their sizes are 100,
                // 4000 and 4000 from ConstantManager, so the routine can write back values up to
                // those lengths.
                objOraParaDetail[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, ConstantManager.stringVariabelLength100);
                objOraParaDetail[4].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[4].Value = stringErrorCode;

                objOraParaDetail[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[5].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[5].Value = stringErrorMsg;

                objOraParaDetail[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[6].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[6].Value = stringErrorDetails;

                // Unlike the other ref cursors in this class, this one is created without a size
                // argument.
                objOraParaDetail[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor);
                objOraParaDetail[7].Direction = ParameterDirection.Output;


                // This parameter is filled last but stored at index 0. If the command binds by
                // position, which is ODP.NET's default, a function's ReturnValue must come first,
                // and moving it would shift every other argument.
                objOraParaDetail[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, ConstantManager.stringVariabelLength255);
                objOraParaDetail[0].Direction = ParameterDirection.ReturnValue;

                //Execute
                dataSetOutput = objODBManager.GetDataAdapter(objOraParaDetail, stringInfo, out  stringStatus, out stringOutputResult);
                // Only the DataSet is returned; the function's return value and error outputs are
                // not read back here, so callers rely on stringStatus and stringOutputResult.
                if (stringStatus != "SUCCESS") return null;

                return dataSetOutput;
            }
            //System Exception: Null Reference Exception
            catch (NullReferenceException Exception)
            {
                // Same exception handling as the list method: the helper fills the outs and null
                // is returned.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            //System Exception: Exception
            catch (Exception Exception)
            {
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Update Packing Item  for print forecast trucking
        /// </summary>
        /// <param name="stringID">Packing ID</param>
        /// <param name="stringConfirmDate">Confirm Date</param>
        /// <param name="stringInfo">Back End Information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Error Array</param>
        /// <returns>string</returns>
        public string PKLO0603A0_UpdatePackingItemR1V1(string stringID, string stringConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initial Variable
            stringOutputResult = new string[3];
            // Every step that can fail inside this try, whether a date conversion or the save,
            // returns null with stringStatus explaining why.
            try
            {

                
                //query command
                objODBManager._stringCommand = "PKLO0603A0.update_packing_items";
                // This is a write, so the parameters go to SaveData rather than GetDataAdapter;
                // there are sixteen slots and no ReturnValue slot.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Initial parameter object
                OracleParameter[] objOraParaDetail = new OracleParameter[16];

                //input parameter
                objOraParaDetail[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Direction Input is set explicitly here, which is also the OracleParameter
                // default.
                objOraParaDetail[0].Direction = ParameterDirection.Input;
                objOraParaDetail[0].Value = stringInfo[1];

                objOraParaDetail[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParaDetail[1].Direction = ParameterDirection.Input;
                objOraParaDetail[1].Value = stringID;

                // p_confirm_date always receives a date: the caller's text when present, otherwise
                // the current time.
                objOraParaDetail[2] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // A null string passes the != "" check but fails != null, so both null and empty
                // fall to the else branch. Whitespace-only text is not treated as empty and goes
                // to ConvertToOracleDate.
                if (stringConfirmDate != "" && stringConfirmDate != null)
                {
                    // ConvertToOracleDate overwrites stringStatus and stringOutputResult, so the
                    // status is checked right after each conversion. A failure returns null before
                    // any database call.
                    objOraParaDetail[2].Value = objCommonFunction.ConvertToOracleDate(stringConfirmDate, stringInfo, out stringStatus, out stringOutputResult);
                 
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    // DateTime.Now.ToString() produces local time in the current culture's format,
                    // which ConvertToOracleDate then parses. For example, a caller passing "" gets
                    // the moment of the call as the confirm date.
                    objOraParaDetail[2].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS") return null;
                }
               
                // p_gw_status is always "UNSEND" and g_data_source is always "APPLICATION";
                // neither value comes from the caller.
                objOraParaDetail[3] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParaDetail[3].Value = "UNSEND";

                objOraParaDetail[4] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParaDetail[4].Value = "APPLICATION";

                objOraParaDetail[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // stringInfo[3] feeds the *_at audit fields and stringInfo[2] feeds the *_by
                // fields, for both the created and the modified sets.
                objOraParaDetail[5].Value = stringInfo[3];

                objOraParaDetail[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOraParaDetail[6].Value = stringInfo[2];

                objOraParaDetail[7] = new OracleParameter("g_created_on", OracleDbType.Date);
                // The created and modified timestamps come from two separate DateTime.Now reads,
                // so they can differ by the time between the calls. Each conversion has its own
                // status check.
                objOraParaDetail[7].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                //fail
                if (stringStatus != "SUCCESS") return null;

                objOraParaDetail[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraParaDetail[8].Value = stringInfo[3];

                objOraParaDetail[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraParaDetail[9].Value = stringInfo[2];

                objOraParaDetail[10] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // A failure here returns null even though the created date already converted;
                // nothing has reached the database yet.
                objOraParaDetail[10].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                //fail
                if (stringStatus != "SUCCESS") return null;

                objOraParaDetail[11] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParaDetail[11].Value = "OPERATION";

                objOraParaDetail[12] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is always "N"; what the routine does with it is decided on the database
                // side.
                objOraParaDetail[12].Value = "N";

                //in out parameter
                objOraParaDetail[13] = new OracleParameter("p_error_code", OracleDbType.Varchar2, ConstantManager.stringVariabelLength100);
                objOraParaDetail[13].Direction = ParameterDirection.InputOutput;
                // The error parameters sit at the end (slots 13 to 15), after all inputs, so
                // adding an input means renumbering them.
                objOraParaDetail[13].Value = stringErrorCode;

                objOraParaDetail[14] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[14].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[14].Value = stringErrorMsg;

                objOraParaDetail[15] = new OracleParameter("p_error_details", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[15].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[15].Value = stringErrorDetails;

                //Execute
                string ss = objODBManager.SaveData(objOraParaDetail, stringInfo, out  stringStatus, out stringOutputResult);
                // On success the string from SaveData is returned as is. A non-SUCCESS status from
                // either the conversions or the save yields null.
                if (stringStatus != "SUCCESS") return null;
                return ss;
            }
            //System Exception: Null Reference Exception
            catch (NullReferenceException Exception)
            {
                // Same exception handling as above: the outs are filled by
                // objCommonFunction.Exception and null is returned.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            //System Exception: Exception
            catch (Exception Exception)
            {
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        ///  Update Invoice No
        /// </summary>
        /// <param name="stringPickingID">Picking ID</param>
        /// <param name="stringPackingID">Packing ID</param>
        /// <param name="stringInfo">Back End Information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Error Array</param>
        /// <returns>string</returns>
        public string PKWM0504A1_UpdateInvoiceNoR1V1(string stringPickingID, string stringPackingID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initial Variable
            stringOutputResult = new string[3];
            // This method has a single general catch plus a finally that releases the connection.
            try
            {                
                // The routine name and type are set on the shared objODBManager before SaveData
                // reads them.
                objODBManager._stringCommand = "PKWM0504A1.update_invoice_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Initial parameter object
                OracleParameter[] objOraParaDetail = new OracleParameter[7];

                //input parameter

                objOraParaDetail[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParaDetail[1].Direction = ParameterDirection.Input;
                // stringInfo[1] supplies p_be_id, as in every other method here.
                objOraParaDetail[1].Value = stringInfo[1];

                objOraParaDetail[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                objOraParaDetail[2].Direction = ParameterDirection.Input;
                // The picking id goes to p_pil_id and the packing id to p_pal_id, in slots 2 and 3
                // after p_be_id.
                objOraParaDetail[2].Value = stringPickingID;

                objOraParaDetail[3] = new OracleParameter("p_pal_id", OracleDbType.Varchar2);
                objOraParaDetail[3].Direction = ParameterDirection.Input;
                objOraParaDetail[3].Value = stringPackingID;


                //in out parameter
                objOraParaDetail[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, ConstantManager.stringVariabelLength100);
                objOraParaDetail[4].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[4].Value = stringErrorCode;

                objOraParaDetail[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[5].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[5].Value = stringErrorMsg;

                objOraParaDetail[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[6].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[6].Value = stringErrorDetails;

                //Return Value Execute
                objOraParaDetail[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, ConstantManager.stringVariabelLength255);
                // The ReturnValue sits at index 0 with size 255, ahead of the inputs, matching the
                // layout of the other function-style calls in this class.
                objOraParaDetail[0].Direction = ParameterDirection.ReturnValue;
                //Execute
                string ss = objODBManager.SaveData(objOraParaDetail, stringInfo, out  stringStatus, out stringOutputResult);
                // On a non-SUCCESS status null is returned, and the finally below still runs.
                if (stringStatus != "SUCCESS") return null;
                // Clearing the array only drops the local reference before returning SaveData's
                // string.
                objOraParaDetail = null;
                return ss;
            }
            //System Exception: Exception
            catch (Exception Exception)
            {
                // NullReferenceException has no separate branch here and lands in this general
                // catch.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
                // The finally runs on every exit, whether success, a non-SUCCESS return or a
                // caught exception, and asks objODBManager to dispose its connection for
                // stringInfo. This is the only method here that does so.
                objODBManager.DisposeConnection(stringInfo);
            }
        }


        #endregion Package PKWM0504A1
        #endregion PKWM0504A1

        #region PKWM0903A0
        #region Package PKWM0903A0

        /// <summary>
        ///  Get Alocation Item Detail
        /// </summary>
        /// <param name="stringExpression">Condition</param>
        /// <param name="intRecordFrom">From Rec No</param>
        /// <param name="intRecordTo">To Rec No</param>
        /// <param name="intTotal">Count</param>
        /// <param name="stringInfo">Back End Information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Error Array</param>
        /// <returns>DataSet</returns>
        public DataSet PKWM0903A0_GetAlocItemsDetail1R1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Variable
            OracleParameter[] objOraParaDetail;
            DataSet dataSetOutput = new DataSet();
            stringOutputResult = new string[3];
            // intTotal starts at 0 and keeps that value on any failure path.
            intTotal = 0;
            try
            {
                // The command name and type on objODBManager must be set before GetDataAdapter,
                // which reads them from the shared manager.
                objODBManager._stringCommand = "PKWM0903A0.get_aloc_item_dt_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Initial parameter objects
                objOraParaDetail = new OracleParameter[11];
                // Here p_be_id gets an explicit size from ConstantManager.stringVariabelLength950,
                // unlike the unsized p_be_id in the other methods.
                objOraParaDetail[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, ConstantManager.stringVariabelLength950);
                objOraParaDetail[1].Value = stringInfo[1];

                // The record window passes through unchanged, and stringExpression and
                // stringOrderBy go as raw text to p_condition and p_order_by.
                objOraParaDetail[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParaDetail[2].Value = intRecordFrom;

                objOraParaDetail[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParaDetail[3].Value = intRecordTo;

                objOraParaDetail[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParaDetail[4].Value = stringExpression;

                objOraParaDetail[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParaDetail[5].Value = stringOrderBy;

                // p_count lives at index 6, and that index is read back after execution, so
                // shifting the slots would read the wrong parameter.
                objOraParaDetail[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParaDetail[6].Direction = ParameterDirection.Output;
                objOraParaDetail[6].Value = intTotal;

                // The ref cursor provides the rows for the DataSet; 500 is the constructor's size
                // argument.
                objOraParaDetail[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParaDetail[7].Direction = ParameterDirection.Output;


                objOraParaDetail[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, ConstantManager.stringVariabelLength100);
                objOraParaDetail[8].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[8].Value = stringErrorCode;

                objOraParaDetail[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[9].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[9].Value = stringErrorMsg;

                objOraParaDetail[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[10].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[10].Value = stringErrorDetails;

                // The ReturnValue sits at slot 0, ahead of all the inputs, although it is assigned
                // last.
                objOraParaDetail[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, ConstantManager.stringVariabelLength255);
                objOraParaDetail[0].Direction = ParameterDirection.ReturnValue;

                //Execute
                dataSetOutput = objODBManager.GetDataAdapter(objOraParaDetail, stringInfo, out  stringStatus, out stringOutputResult);
               // A non-SUCCESS status returns null with intTotal still 0.
               if (stringStatus != "SUCCESS") return null;

                //Output
                int.TryParse(objOraParaDetail[6].Value.ToString(), out intTotal);
                // By this point the count has been parsed from slot 6 with int.TryParse, giving 0
                // if the text is not an integer; dropping the array reference only releases the
                // local.
                objOraParaDetail = null;
                return dataSetOutput;
              
            }
            //System Exception: Null Reference Exception
            catch (NullReferenceException Exception)
            {
                // Same exception handling: the helper fills stringStatus and stringOutputResult,
                // and null is returned.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            //System Exception: Exception
            catch (Exception Exception)
            {
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Get Packing Barcode  scan 
        /// </summary>
        /// <param name="stringID">Packing  ID</param>
        /// <param name="stringProduct">Item ID</param>
        /// <param name="stringBarcode">Barcode</param>
        /// <param name="stringWarehouseID">Warehouse ID</param>
        /// <param name="stringInfo">Back End Information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Error Array</param>
        /// <returns>DataSet</returns>
        public DataSet PKWM0913A0_PackingBarcodeScanListR1V1(string stringID, string stringProduct, string stringBarcode, string stringWarehouseID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Variables
            DataSet dataSetOutput = new DataSet();
            // The out array is assigned before any call so that it is set on every path.
            stringOutputResult = new string[3];

            //Declaration for Parameter DbType.Object
            OracleParameter[] objOraParaDetail = new OracleParameter[10];
            
            // objOraParaDetail is declared outside the try so the finally block can reach it; its
            // ten slots are filled inside.
            try
            {
                //Command definition
                objODBManager._stringCommand = "PKWM0913A0.get_packing_barcode_scan";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The arguments map as stringID to p_id, stringProduct to p_bei_id, stringBarcode
                // to p_barcode and stringWarehouseID to p_bedc_id, all passed as given.
                objOraParaDetail[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParaDetail[1].Value = stringInfo[1];

                objOraParaDetail[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParaDetail[2].Value = stringID;

                objOraParaDetail[3] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraParaDetail[3].Value = stringProduct;

                objOraParaDetail[4] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOraParaDetail[4].Value = stringBarcode;

                objOraParaDetail[5] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraParaDetail[5].Value = stringWarehouseID;

                // The scan rows come back through this cursor and become the returned DataSet.
                objOraParaDetail[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParaDetail[6].Direction = ParameterDirection.Output;

                objOraParaDetail[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, ConstantManager.stringVariabelLength100);
                objOraParaDetail[7].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[7].Value = stringErrorCode;

                objOraParaDetail[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[8].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[8].Value = stringErrorMsg;

                objOraParaDetail[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[9].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[9].Value = stringErrorDetails;

                // This ReturnValue uses size stringVariabelLength950 rather than the 255 used by
                // the other functions here.
                objOraParaDetail[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, ConstantManager.stringVariabelLength950);
                objOraParaDetail[0].Direction = ParameterDirection.ReturnValue;

                //Execute
                dataSetOutput = objODBManager.GetDataAdapter(objOraParaDetail, stringInfo, out  stringStatus, out stringOutputResult);
                // Only the DataSet is returned on SUCCESS; otherwise null is returned and
                // stringOutputResult carries the details.
                if (stringStatus != "SUCCESS") return null;
                return dataSetOutput;
               
             
            }
            //System Exception: Exception
            catch (Exception Exception)
            {
                // NullReferenceException has no separate branch here and is handled by this
                // general catch.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
                // The finally clears only the local array reference on every exit; it does not
                // touch objODBManager's connection.
                objOraParaDetail = null;
            }
        }

        /// <summary>
        ///  Confirm Packing Barcode Detail
        /// </summary>
        /// <param name="stringPackingID">Packing ID</param>
        /// <param name="stringPackingItemID">Packing Item ID</param>
        /// <param name="stringPackingItemDetailID">Packing Item Detail ID</param>
        /// <param name="stringCartonNo">Carton No</param>
        /// <param name="doublePackedQty">Packed Qty</param>
        /// <param name="objDateTimeConfirmDate">Confirm Date</param>
        /// <param name="stringInfo">Back End Information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Error Array</param>
        /// <returns>string</returns>
        public string PKWM0913A0_ConfirmPackingBarcodeDetailR1V1(string stringPackingID, string stringPackingItemID, string stringPackingItemDetailID, string stringCartonNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Variable
            stringOutputResult = new string[3];
            
            // Inside this try, a failed date conversion, a failed save and a thrown exception all
            // end in a null return.
            try
            {
                //query command
                objODBManager._stringCommand = "PKWM0913A0.confirm_packing_barcode_detail";

                //Declaration for Parameter Ext QuantityType.Object
                OracleParameter[] objOraParaDetail = new OracleParameter[14];

                //input parameter
                objOraParaDetail[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The three ids map to p_pac_id, p_paci_id and p_pacid_id in the order packing,
                // packing item, packing item detail.
                objOraParaDetail[1].Value = stringInfo[1];

                objOraParaDetail[2] = new OracleParameter("p_pac_id", OracleDbType.Varchar2);
                objOraParaDetail[2].Value = stringPackingID;

                objOraParaDetail[3] = new OracleParameter("p_paci_id", OracleDbType.Varchar2);
                objOraParaDetail[3].Value = stringPackingItemID;

                objOraParaDetail[4] = new OracleParameter("p_pacid_id", OracleDbType.Varchar2);
                objOraParaDetail[4].Value = stringPackingItemDetailID;

                objOraParaDetail[5] = new OracleParameter("p_carton_no", OracleDbType.Varchar2);
                // stringCartonNo is sent as text to p_carton_no without any check on its form.
                objOraParaDetail[5].Value = stringCartonNo;

                objOraParaDetail[6] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // objDateTimeConfirmDate is passed as the nullable DateTime itself, without
                // ConvertToOracleDate, unlike p_modified_on below.
                objOraParaDetail[6].Value = objDateTimeConfirmDate;
             
                objOraParaDetail[7] = new OracleParameter("p_packed_qty", OracleDbType.Double);
                // doublePackedQty is sent as OracleDbType.Double with no range check here, so zero
                // or negative values pass through unchanged.
                objOraParaDetail[7].Value = doublePackedQty;

                objOraParaDetail[8] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                // The audit parameters here are named p_modified_* rather than g_modified_*, but
                // still take stringInfo[3] for the _at value and stringInfo[2] for the _by value.
                objOraParaDetail[8].Value = stringInfo[3];

                objOraParaDetail[9] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                objOraParaDetail[9].Value = stringInfo[2];

                objOraParaDetail[10] = new OracleParameter("p_modified_on", OracleDbType.Date);
                // The current time is converted through ConvertToOracleDate. If that fails, the
                // method returns null before SaveData, with the conversion's status and output.
                objOraParaDetail[10].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);               
                if (stringStatus != "SUCCESS") return null;

                //in out parameter
                objOraParaDetail[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, ConstantManager.stringVariabelLength100);
                objOraParaDetail[11].Direction = ParameterDirection.InputOutput;
                // The error parameters are InputOutput and seeded from the class-level error
                // fields, so the routine can overwrite them.
                objOraParaDetail[11].Value = stringErrorCode;

                objOraParaDetail[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[12].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[12].Value = stringErrorMsg;

                objOraParaDetail[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, ConstantManager.stringVariabelLength4000);
                objOraParaDetail[13].Direction = ParameterDirection.InputOutput;
                objOraParaDetail[13].Value = stringErrorDetails;

                //Return Value Execute
                objOraParaDetail[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, ConstantManager.stringVariabelLength255);
                // The ReturnValue occupies index 0 ahead of the inputs, as in the other function
                // calls.
                objOraParaDetail[0].Direction = ParameterDirection.ReturnValue;
                //Execute
                string ss = objODBManager.SaveData(objOraParaDetail, stringInfo, out  stringStatus, out stringOutputResult);
                // SaveData's string is returned only when the status is SUCCESS.
                if (stringStatus != "SUCCESS") return null;
                return ss;
            }
            //System Exception: Exception
            catch (Exception Exception)
            {
                // Any exception, including NullReferenceException, is reported through
                // objCommonFunction.Exception, and null is returned.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion Package PKWM0903A0
        #endregion PKWM0903A0

 
     
    }
}
