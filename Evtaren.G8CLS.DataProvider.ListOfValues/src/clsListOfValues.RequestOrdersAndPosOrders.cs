/*
 * Fetches lookup lists from Oracle stored procedures and hands each one back as a DataSet with a
 * total row count. Each method follows one pattern. It puts the procedure name and command type on
 * the shared objODBManager and builds an OracleParameter array with the return value in slot 0.
 * That array carries the paging bounds, a condition string and an ordering string, and goes to
 * GetDataAdapter together with stringInfo. A status other than "SUCCESS", or an exception caught
 * inside the try block, gives a null result with the count left at 0. On success the count is read
 * back from the p_count output parameter, and the InputOutput error parameters start from the
 * class's stringErrorCode, stringErrorMsg and stringErrorDetails members.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;


namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Requires stringInputValues to hold at least 17 entries (indexes 0 to 16) and stringInfo
        /// at least 2. A shorter array throws IndexOutOfRangeException, which the general catch
        /// turns into a null result. intTotal receives the procedure's p_count only when the status
        /// is SUCCESS.
        /// </summary>
        public DataSet PKWM0506A0_get_locationR1V20(string[] stringInputValues, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // C# requires out parameters to be assigned before any return, so the count starts at
            // 0 here and stays 0 on every failure path.
            intTotal = 0;
            try
            {
                // GetDataAdapter receives no command name of its own, so the procedure name and
                // command type must be set on the shared objODBManager before that call.
                objODBManager._stringCommand = "PKWM0506A0.get_location";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Thirty slots: 0 for the return value and 1 to 29 for the procedure's parameters,
                // and every slot is filled below. Adding a parameter means raising this size;
                // otherwise the new index throws and the method returns null.
                OracleParameter[] objOracleParameterList = new OracleParameter[30];

                //Set Parameter Details
                objOracleParameterList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from stringInfo[1], not from stringInputValues; every method in
                // this class reads it from that same position.
                objOracleParameterList[1].Value = stringInfo[1];

                objOracleParameterList[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                // stringInputValues[0] through [14] map one to one, in order, onto slots 2 to 16.
                // The caller's array order must match this list exactly, because reordering either
                // side sends values to the wrong parameters without any error.
                objOracleParameterList[2].Value = stringInputValues[0];

                objOracleParameterList[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameterList[3].Value = stringInputValues[1];

                objOracleParameterList[4] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameterList[4].Value = stringInputValues[2];

                objOracleParameterList[5] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameterList[5].Value = stringInputValues[3];

                objOracleParameterList[6] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameterList[6].Value = stringInputValues[4];

                objOracleParameterList[7] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameterList[7].Value = stringInputValues[5];

                objOracleParameterList[8] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOracleParameterList[8].Value = stringInputValues[6];

                objOracleParameterList[9] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOracleParameterList[9].Value = stringInputValues[7];

                objOracleParameterList[10] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOracleParameterList[10].Value = stringInputValues[8];

                objOracleParameterList[11] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                objOracleParameterList[11].Value = Convert.ToDouble(stringInputValues[9]);

                objOracleParameterList[12] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOracleParameterList[12].Value = stringInputValues[10];

                objOracleParameterList[13] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objOracleParameterList[13].Value = stringInputValues[11];

                objOracleParameterList[14] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objOracleParameterList[14].Value = stringInputValues[12];

                objOracleParameterList[15] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objOracleParameterList[15].Value = stringInputValues[13];

                objOracleParameterList[16] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameterList[16].Value = stringInputValues[14];

                objOracleParameterList[17] = new OracleParameter("p_loc_type", OracleDbType.Varchar2);
                // A fixed value, not taken from the caller, so every call sends the same location
                // type.
                objOracleParameterList[17].Value = "PUTAWAY";

                objOracleParameterList[18] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo go to the procedure unchanged. How that window is
                // applied to the rows is decided by the procedure, not here.
                objOracleParameterList[18].Value = intRecordFrom;

                objOracleParameterList[19] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterList[19].Value = intRecordTo;

                objOracleParameterList[20] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterList[20].Value = stringExpression;

                objOracleParameterList[21] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterList[21].Value = stringOrderBy;

                // Output parameter. The 0 assigned from intTotal is only its starting value; after
                // the call its Value holds the count that is parsed further down.
                objOracleParameterList[22] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterList[22].Direction = ParameterDirection.Output;
                objOracleParameterList[22].Value = intTotal;

                objOracleParameterList[23] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                // stringInputValues[15] and [16] are bound after p_count, at slots 23 and 24, so
                // they do not follow on from the first fifteen inputs. Keep this pairing when
                // editing either list.
                objOracleParameterList[23].Value = stringInputValues[15];

                objOracleParameterList[24] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                objOracleParameterList[24].Value = stringInputValues[16];

                objOracleParameterList[25] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                // A fixed input value sent with every call, independent of any caller data.
                objOracleParameterList[25].Direction = ParameterDirection.Input; objOracleParameterList[25].Value = "OPERATION";

                objOracleParameterList[26] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error parameters are InputOutput. They start from the class members
                // stringErrorCode, stringErrorMsg and stringErrorDetails and can be rewritten by
                // the procedure, with declared sizes of 100, 4000 and 4000.
                objOracleParameterList[26].Direction = ParameterDirection.InputOutput; objOracleParameterList[26].Value = stringErrorCode;

                objOracleParameterList[27] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[27].Direction = ParameterDirection.InputOutput; objOracleParameterList[27].Value = stringErrorMsg;

                objOracleParameterList[28] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterList[28].Direction = ParameterDirection.InputOutput; objOracleParameterList[28].Value = stringErrorDetails;

                // The rows arrive through this RefCursor output parameter, the only cursor in the
                // array.
                objOracleParameterList[29] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameterList[29].Direction = ParameterDirection.Output;

                // Built last but stored in slot 0, so the return-value parameter sits at the head
                // of the array handed to GetDataAdapter.
                objOracleParameterList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterList[0].Direction = ParameterDirection.ReturnValue;

                // Runs the procedure named above with this array. It sets stringStatus and
                // stringOutputResult, which satisfies both out parameters on the success path and
                // the status-failure path.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive, so only the string "SUCCESS" passes.
                // Anything else, including "Success" or null, returns null with intTotal still 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // Reads the count from slot 22 after execution: Value is turned into text and
                    // parsed. "42" gives 42, while text that is not a whole number makes TryParse
                    // set intTotal to 0 instead of throwing.
                    Int32.TryParse(objOracleParameterList[22].Value.ToString(), out intTotal);
                }

                return objDataSet;
            }
            catch (Exception objException)
            {
                // objCommonFunction.Exception assigns stringStatus and stringOutputResult. The
                // catch needs it because the exception may occur before GetDataAdapter set them,
                // and both out parameters must be assigned before returning.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // DisposeConnection is called on every exit, including the early null return and
                // the catch, so it runs whether the call succeeded or not.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Binds stringCustomer to p_becus_id and stringWarehouse to p_bedc_id, with p_be_id from
        /// stringInfo[1], then calls PKWM0506A0.get_inventory_pallet_details. intRecordCount
        /// receives p_count only on a SUCCESS status.
        /// </summary>
        public DataSet PKWM0506A0_GetInvPalletDetailListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // As in the other methods, the command name and type must be on objODBManager
                // before GetDataAdapter is called.
                objODBManager._stringCommand = "PKWM0506A0.get_inventory_pallet_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots, 0 to 10, all filled below. This procedure takes a single error
                // parameter, p_error_msg, with no code or details parameters.
                OracleParameter[] objOracleParameterList = new OracleParameter[11];

                //Set Parameter Details
                objOracleParameterList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterList[1].Value = stringInfo[1];

                objOracleParameterList[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameterList[2].Value = stringCustomer;

                objOracleParameterList[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameterList[3].Value = stringWarehouse;

                objOracleParameterList[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterList[4].Value = intRecordFrom;

                objOracleParameterList[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterList[5].Value = intRecordTo;

                objOracleParameterList[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterList[6].Value = stringExpression;

                objOracleParameterList[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterList[7].Value = stringOrderBy;

                objOracleParameterList[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterList[8].Direction = ParameterDirection.Output;
                objOracleParameterList[8].Value = intRecordCount;

                objOracleParameterList[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameterList[9].Direction = ParameterDirection.Output;

                // Unlike the other methods, the error parameter here comes after the cursor, at
                // slot 10.
                objOracleParameterList[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[10].Direction = ParameterDirection.InputOutput; objOracleParameterList[10].Value = stringErrorMsg;

                objOracleParameterList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterList[0].Direction = ParameterDirection.ReturnValue;



                // stringStatus decides between a null result and reading the count, with the same
                // exact "SUCCESS" comparison as the other methods.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringStatus == "SUCCESS")
                {
                    // The count lives in slot 8 here. The slot index differs per method, so
                    // inserting a parameter earlier in the array means shifting this index too.
                    Int32.TryParse(objOracleParameterList[8].Value.ToString(), out intRecordCount);
                }


                return objDataSet;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // NullReferenceException has its own catch but is handled the same way as the
                // general case below: both report through objCommonFunction.Exception and return
                // null.
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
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
                // Called on every exit path, including the null returns and both catches.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Sends no business inputs besides p_be_id from stringInfo[1]. The paging bounds,
        /// condition and ordering go to PKLO0903A0.get_request_order_fabric, and intRecordCount
        /// receives p_count on success.
        /// </summary>
        public DataSet PKLO0903A0_GetRequestOrderLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKLO0903A0.get_request_order_fabric";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots, 0 to 10: return value, p_be_id, the two paging bounds, condition,
                // order, count, cursor, and the three InputOutput error parameters.
                OracleParameter[] objOracleParameterList = new OracleParameter[11];

                //Set Parameter Details
                objOracleParameterList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterList[1].Value = stringInfo[1];

                objOracleParameterList[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterList[2].Value = intRecordFrom;

                objOracleParameterList[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterList[3].Value = intRecordTo;

                objOracleParameterList[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression and stringOrderBy are passed through unchanged as text. Any
                // filtering or sorting they express is carried out by the procedure.
                objOracleParameterList[4].Value = stringExpression;

                objOracleParameterList[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterList[5].Value = stringOrderBy;

                objOracleParameterList[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterList[6].Direction = ParameterDirection.Output;
                objOracleParameterList[6].Value = intRecordCount;

                objOracleParameterList[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameterList[7].Direction = ParameterDirection.Output;

                objOracleParameterList[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterList[8].Direction = ParameterDirection.InputOutput; objOracleParameterList[8].Value = stringErrorCode;

                objOracleParameterList[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[9].Direction = ParameterDirection.InputOutput; objOracleParameterList[9].Value = stringErrorMsg;

                objOracleParameterList[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterList[10].Direction = ParameterDirection.InputOutput; objOracleParameterList[10].Value = stringErrorDetails;

                objOracleParameterList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterList[0].Direction = ParameterDirection.ReturnValue;


                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringStatus == "SUCCESS")
                {
                    // The count comes from slot 6. A value that does not parse as a whole number
                    // leaves intRecordCount at 0 through TryParse.
                    Int32.TryParse(objOracleParameterList[6].Value.ToString(), out intRecordCount);
                }

                return objDataSet;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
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
                // DisposeConnection runs after the null returns and the catches as well as after
                // success.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Like the request-order lookup, but it also passes stringInfo[2] as p_usr_id, so
        /// stringInfo must hold at least three entries. The rows and p_count come from
        /// PLO0901A4.get_user_brands.
        /// </summary>
        public DataSet PLO0901A4_GetUserBrandsAllR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_user_brands";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots, 0 to 11. That is one more than the other short lookups because of
                // p_usr_id, which shifts the count to slot 7 and the cursor to slot 8.
                OracleParameter[] objOracleParameterList = new OracleParameter[12];

                //Set Parameter Details
                objOracleParameterList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterList[1].Value = stringInfo[1];

                objOracleParameterList[2] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                // This is the only method here that reads stringInfo[2]. A two-element stringInfo
                // throws at this line, and the catch returns null.
                objOracleParameterList[2].Value = stringInfo[2];

                objOracleParameterList[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterList[3].Value = intRecordFrom;

                objOracleParameterList[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterList[4].Value = intRecordTo;

                objOracleParameterList[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterList[5].Value = stringExpression;

                objOracleParameterList[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterList[6].Value = stringOrderBy;

                objOracleParameterList[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterList[7].Direction = ParameterDirection.Output;
                objOracleParameterList[7].Value = intRecordCount;

                objOracleParameterList[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameterList[8].Direction = ParameterDirection.Output;

                objOracleParameterList[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterList[9].Direction = ParameterDirection.InputOutput; objOracleParameterList[9].Value = stringErrorCode;

                objOracleParameterList[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[10].Direction = ParameterDirection.InputOutput; objOracleParameterList[10].Value = stringErrorMsg;

                objOracleParameterList[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterList[11].Direction = ParameterDirection.InputOutput; objOracleParameterList[11].Value = stringErrorDetails;

                objOracleParameterList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterList[0].Direction = ParameterDirection.ReturnValue;


                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Reached only when stringStatus is SUCCESS, since the failure path has already
                // returned. The count comes from slot 7 and falls back to 0 when it does not
                // parse.
                Int32.TryParse(objOracleParameterList[7].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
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
                // Called on every exit, including the catches.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// The paging bounds are Nullable&lt;Int32&gt;, so a caller may pass null for either one.
        /// The rows come from PKWM0909A0.get_pos_orders_no, and intTotal receives p_count on
        /// success.
        /// </summary>
        public DataSet PKWM0909A0_GetPOSOrderNosLOVListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Nullable<Int32> intRecordFrom, Nullable<Int32> intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // These assignments sit before the try, so an exception thrown by them goes to the
            // caller rather than to the catch blocks below.
            objODBManager._stringCommand = "PKWM0909A0.get_pos_orders_no";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objOracleParameterList;
            DataSet objDataSet = new DataSet();
            intTotal = 0;

            try
            {

                // Eleven slots laid out as in the request-order lookup: count in slot 6, cursor in
                // slot 7, and error parameters in slots 8 to 10.
                objOracleParameterList = new OracleParameter[11];

                //Set Parameter Details
                objOracleParameterList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterList[1].Value = stringInfo[1];

                objOracleParameterList[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // A null intRecordFrom or intRecordTo boxes to a null reference, which becomes
                // this parameter's Value as it is.
                objOracleParameterList[2].Value = intRecordFrom;

                objOracleParameterList[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterList[3].Value = intRecordTo;

                objOracleParameterList[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterList[4].Value = stringExpression;

                objOracleParameterList[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterList[5].Value = stringOrderBy;

                objOracleParameterList[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterList[6].Direction = ParameterDirection.Output;
                // intTotal is already 0 from before the try, so this only gives the output
                // parameter its starting value.
                objOracleParameterList[6].Value = intTotal;

                objOracleParameterList[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameterList[7].Direction = ParameterDirection.Output;

                objOracleParameterList[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterList[8].Direction = ParameterDirection.InputOutput; objOracleParameterList[8].Value = stringErrorCode;

                objOracleParameterList[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[9].Direction = ParameterDirection.InputOutput; objOracleParameterList[9].Value = stringErrorMsg;

                objOracleParameterList[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterList[10].Direction = ParameterDirection.InputOutput; objOracleParameterList[10].Value = stringErrorDetails;

                objOracleParameterList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterList[0].Direction = ParameterDirection.ReturnValue;


                // On a non-SUCCESS status the method returns null before reading the count, so
                // intTotal stays 0.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringStatus == "SUCCESS")
                {
                    // Slot 6 holds the count, and TryParse writes 0 into intTotal when the text is
                    // not a whole number.
                    Int32.TryParse(objOracleParameterList[6].Value.ToString(), out intTotal);
                }

                return objDataSet;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Both catches assign stringStatus and stringOutputResult through
                // objCommonFunction.Exception, then return null with intTotal still 0.
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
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
        /// <summary>
        /// Same parameter layout as the request-order lookup, but it calls PKLO0504B5.get_order_no.
        /// p_be_id comes from stringInfo[1], and intRecordCount receives p_count on success.
        /// </summary>
        public DataSet PKLO0504B5_GetSalesOrderNoR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // The command must be set on the shared objODBManager before GetDataAdapter, as in
                // the other methods.
                objODBManager._stringCommand = "PKLO0504B5.get_order_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOracleParameterList = new OracleParameter[11];

                //Set Parameter Details
                objOracleParameterList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterList[1].Value = stringInfo[1];

                objOracleParameterList[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterList[2].Value = intRecordFrom;

                objOracleParameterList[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterList[3].Value = intRecordTo;

                objOracleParameterList[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterList[4].Value = stringExpression;

                objOracleParameterList[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterList[5].Value = stringOrderBy;

                objOracleParameterList[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterList[6].Direction = ParameterDirection.Output;
                objOracleParameterList[6].Value = intRecordCount;

                // In this method the RefCursor output carrying the rows is named p_order_no
                // instead of p_cursor; it is at slot 7, as in the other eleven-slot lookups.
                objOracleParameterList[7] = new OracleParameter("p_order_no", OracleDbType.RefCursor, 950);
                objOracleParameterList[7].Direction = ParameterDirection.Output;

                objOracleParameterList[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterList[8].Direction = ParameterDirection.InputOutput; objOracleParameterList[8].Value = stringErrorCode;

                objOracleParameterList[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[9].Direction = ParameterDirection.InputOutput; objOracleParameterList[9].Value = stringErrorMsg;

                objOracleParameterList[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterList[10].Direction = ParameterDirection.InputOutput; objOracleParameterList[10].Value = stringErrorDetails;

                objOracleParameterList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterList[0].Direction = ParameterDirection.ReturnValue;


                // Runs the procedure and sets stringStatus and stringOutputResult, which decide
                // whether the count is read.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // Runs only after a SUCCESS status. The count comes from slot 6 and becomes 0 when
                // its text does not parse as a whole number.
                Int32.TryParse(objOracleParameterList[6].Value.ToString(), out intRecordCount);


                return objDataSet;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Both catches turn the exception into stringStatus and stringOutputResult through
                // objCommonFunction.Exception and return null. intRecordCount keeps the 0 set
                // before the try.
                objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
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
                // Called on every exit, so DisposeConnection still runs after the null returns
                // above.
                objODBManager.DisposeConnection(stringInfo);
            }

        }
    }
}
