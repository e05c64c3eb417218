/*
 * Wraps six Oracle stored procedures that each return one page of list-of-values rows, as methods
 * of the partial clsListOfValues class. Every method first sets the procedure name and command
 * type on the shared objODBManager. It then builds a positional OracleParameter array: the
 * function return value in slot 0, the business entity id from stringInfo[1], an optional lookup
 * key, the record window, filter and sort text, a count output, a ref cursor and three in-out
 * error fields. It passes that array to GetDataAdapter. On a status other than "SUCCESS", or on
 * any caught exception, the method returns null; otherwise it parses the p_count output into the
 * record count. Every method except the first calls DisposeConnection in its finally block.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
    {
    /// <summary>
    /// ----------------------------------------------------------------------------
    /// Created Date      :10-JUL-2017
    /// Security ID       :PWM0201A1.S01
    /// Description       :Get Account Period LOV lists
    /// </summary>
    public partial class clsListOfValues
        {
        /// <summary>
        /// Fetches one page of account-period rows. The window bounds are nullable here and are
        /// passed to the procedure as given, and the filter and sort text travel unchanged. On
        /// success the method returns the DataSet and sets intTotal from p_count. On failure it
        /// returns null. stringStatus and stringOutputResult describe the outcome either way.
        /// </summary>
        public DataSet PWM0201A1_GetAccountPeriodLOVListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
                                                             int? intRecordFrom, int? intRecordTo, out int intTotal,
                                                             out string stringStatus, out string[] stringOutputResult)
            {
            // GetDataAdapter is not handed the procedure name, so it must already be on the
            // manager before that call. These two assignments sit outside the try, so an exception
            // here reaches the caller instead of the catch blocks.
            objODBManager._stringCommand = "PWM0201A1.get_account_period_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            // Starts as an empty DataSet but is replaced by GetDataAdapter's result before any
            // path returns it.
            DataSet objDs = new DataSet();
            OracleParameter[] objPRM;
            // intTotal is an out parameter and must be assigned before any return, including the
            // null returns; 0 is what the caller sees after a failure.
            intTotal = 0;

            try
                {
                // The eleven slots are filled by index, not in creation order. The slot order is
                // the order in which the array reaches GetDataAdapter, so a new parameter needs
                // its own position and a larger array.
                objPRM = new OracleParameter[11];

                objPRM[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must hold at least two entries. A shorter array throws
                // IndexOutOfRangeException inside the try, and the general catch turns that into a
                // null result.
                objPRM[1].Value = stringInfo[1];

                objPRM[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                objPRM[2].Value = intRecordFrom;

                objPRM[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                objPRM[3].Value = intRecordTo;

                objPRM[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPRM[4].Value = stringExpression;

                objPRM[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPRM[5].Value = stringOrderBy;

                objPRM[6] = new OracleParameter("p_count", OracleDbType.Int16);
                objPRM[6].Direction = ParameterDirection.Output;
                // Because the direction is Output, the 0 placed here is only a starting value; the
                // procedure's count replaces it and is read back after the call.
                objPRM[6].Value = intTotal;

                objPRM[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);  //PWM.MAX_COL_LIST_OF_VALUES_L
                objPRM[7].Direction = ParameterDirection.Output;

                objPRM[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPRM[8].Direction = ParameterDirection.InputOutput;
                // The three error parameters are in-out. They send in the class's current
                // stringErrorCode, stringErrorMsg and stringErrorDetails, and the procedure may
                // write back up to 100, 4000 and 4000 characters.
                objPRM[8].Value = stringErrorCode;

                objPRM[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPRM[9].Direction = ParameterDirection.InputOutput;
                objPRM[9].Value = stringErrorMsg;

                objPRM[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPRM[10].Direction = ParameterDirection.InputOutput;
                objPRM[10].Value = stringErrorDetails;

                // Built last but stored in slot 0, ahead of every procedure argument, because the
                // procedure is called as a function with a text return of up to 255 characters.
                objPRM[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPRM[0].Direction = ParameterDirection.ReturnValue;

                // The manager runs the command set on it above with this array and reports through
                // stringStatus and stringOutputResult. Only the exact, case-sensitive text
                // "SUCCESS" counts as success below.
                objDs = objODBManager.GetDataAdapter(objPRM, stringInfo, out stringStatus, out stringOutputResult);

                // Any other status, including null, returns null with intTotal still 0.
                if (stringStatus != "SUCCESS") return null;

                if (stringStatus == "SUCCESS")
                    Int32.TryParse(objPRM[6].Value.ToString(), out intTotal);

                return objDs;
                }
            catch (NullReferenceException nu)
                {
                // A NullReferenceException gets the same treatment as every other exception.
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from
                // stringInfo and the exception, and the caller gets null with intTotal at 0.
                objCommonFunction.Exception(stringInfo, nu, out stringStatus, out stringOutputResult);
                // Clearing the local only drops this method's reference; the caller is not
                // affected.
                nu = null;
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

        //----------------------------------------------------------------------
        /// <summary>
        /// --------------------------------------------------------------------
        /// Create date		: 2-Oct-2017
        /// Security ID     :PLO0901A7.S02
        /// Description		: get_inv_wh_rcpt_item_lov
        /// </summary>
        public DataSet PLO0901A7_GetInvWhRcptItemListR1V1(string stringWhseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo,
                                                   int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
            {
            // Fetches a page of items for the warehouse receipt reference in stringWhseRefNo. The
            // layout matches the account-period lookup, but p_whref_no is inserted at slot 2,
            // which shifts every later parameter down one slot.
            DataSet objDs = new DataSet();
            intRecordCount = 0;

            // Here the command setup is inside the try, so a failure while setting the manager's
            // fields also ends in a null return.
            try
                {
                objODBManager._stringCommand = "PLO0901A7.get_inv_wh_rcpt_item_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots, one more than the account-period call, to make room for the
                // warehouse reference.
                OracleParameter[] objPRM = new OracleParameter[12];

                objPRM[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPRM[1].Value = stringInfo[1];

                objPRM[2] = new OracleParameter("p_whref_no", OracleDbType.Varchar2);
                objPRM[2].Value = stringWhseRefNo;

                objPRM[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                objPRM[3].Value = intRecordFrom;

                objPRM[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                objPRM[4].Value = intRecordTo;

                objPRM[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPRM[5].Value = stringExpression;

                objPRM[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPRM[6].Value = stringOrderBy;

                objPRM[7] = new OracleParameter("p_count", OracleDbType.Int16);
                objPRM[7].Direction = ParameterDirection.Output;
                // p_count now sits at slot 7. The read after the call uses the same index, so both
                // places must change together if the order changes.
                objPRM[7].Value = intRecordCount;

                objPRM[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPRM[8].Direction = ParameterDirection.Output;

                objPRM[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPRM[9].Direction = ParameterDirection.InputOutput;
                objPRM[9].Value = stringErrorCode;

                objPRM[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPRM[10].Direction = ParameterDirection.InputOutput;
                objPRM[10].Value = stringErrorMsg;

                objPRM[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPRM[11].Direction = ParameterDirection.InputOutput;
                objPRM[11].Value = stringErrorDetails;

                objPRM[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPRM[0].Direction = ParameterDirection.ReturnValue;

                // Same call and status contract as in the account-period lookup. intRecordCount
                // stays 0 unless the status is "SUCCESS".
                objDs = objODBManager.GetDataAdapter(objPRM, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                if (stringStatus == "SUCCESS")
                    Int32.TryParse(objPRM[7].Value.ToString(), out intRecordCount);

                return objDs;
                }
            catch (NullReferenceException nu)
                {
                // The caller sees null with stringStatus and stringOutputResult filled by the
                // common exception handler.
                objCommonFunction.Exception(stringInfo, nu, out stringStatus, out stringOutputResult);
                nu = null;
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
                // Runs after every return in the try and catch blocks, so DisposeConnection is
                // called with stringInfo whether the method returns data or null.
                objODBManager.DisposeConnection(stringInfo);
                }
            }

        //----------------------------------------------------------------------
        /// <summary>
        /// --------------------------------------------------------------------
        /// Create date		: 02-Oct-2017
        /// Security ID     :PKBL0911A0.S26
        /// Description		: get_adm_service_profile
        /// </summary>
        public DataSet PKBL0911A0_GetADNServiceProfileR1V12(string stringID, string stringExpression, string stringOrderBy,
                                                        string stringUserGroups, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                                        out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
            {
            // Fetches a page of service profiles for stringID, adding a fixed module name and the
            // caller's user groups. This call uses fourteen slots and places the cursor last, at
            // slot 13, after the error parameters.
            DataSet objDS = new DataSet();
            intRecordCount = 0;
            try
                {
                objODBManager._stringCommand = "PKBL0911A0.get_adn_service_profile";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The array covers slots 0 to 13, and each one is assigned below before the call.
                OracleParameter[] objPRM = objPRM = new OracleParameter[14];

                objPRM[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPRM[1].Value = stringInfo[1];
                //Begin for code inclusion SM PBI000000000784
                objPRM[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // stringID is bound as p_id at slot 2, which puts the window, filter, sort and
                // count at slots 3 to 7, as in the warehouse lookup.
                objPRM[2].Value = stringID;
                //End 

                objPRM[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                objPRM[3].Value = intRecordFrom;

                objPRM[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                objPRM[4].Value = intRecordTo;

                objPRM[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPRM[5].Value = stringExpression;

                objPRM[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPRM[6].Value = stringOrderBy;

                objPRM[7] = new OracleParameter("p_count", OracleDbType.Int16);
                objPRM[7].Direction = ParameterDirection.Output;
                // The count output keeps the slot-7 position used by the other keyed lookups, even
                // though the cursor moves to the end of this array.
                objPRM[7].Value = intRecordCount;

                objPRM[8] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is always the literal "APPLICATION" and is not taken from any
                // argument.
                objPRM[8].Value = "APPLICATION";

                objPRM[9] = new OracleParameter("p_user_groups", OracleDbType.Varchar2);
                // stringUserGroups goes to the procedure as one text value, unchanged.
                objPRM[9].Value = stringUserGroups;

                objPRM[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPRM[10].Direction = ParameterDirection.InputOutput;
                objPRM[10].Value = stringErrorCode;

                objPRM[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPRM[11].Direction = ParameterDirection.InputOutput;
                objPRM[11].Value = stringErrorMsg;

                objPRM[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPRM[12].Direction = ParameterDirection.InputOutput;
                objPRM[12].Value = stringErrorDetails;

                // The cursor size here is 500, smaller than the 950 used by the other lookups, in
                // line with the different constant named in the trailing comment.
                objPRM[13] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);  //PWGBL.MAX_COL_LIST_OF_VALUES_M
                objPRM[13].Direction = ParameterDirection.Output;

                objPRM[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPRM[0].Direction = ParameterDirection.ReturnValue;

                // As elsewhere, GetDataAdapter relies on the command name and type already set on
                // the manager at the top of the try.
                objDS = objODBManager.GetDataAdapter(objPRM, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // This line is reached only after the "SUCCESS" check above, so no second test is
                // made. The count comes from slot 7, and unparseable text leaves 0.
                Int32.TryParse(objPRM[7].Value.ToString(), out intRecordCount);

                return objDS;
                }
            catch (Exception ex)
                {
                // There is a single catch here, so every exception, including
                // NullReferenceException, yields null with the status and output result filled by
                // objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
                }
            finally
                {
                // Called on every exit from the try or catch, so DisposeConnection runs even when
                // null is returned.
                objODBManager.DisposeConnection(stringInfo);
                }
            }


        //---------------------------------------------------------------------- Changes done for PLO0901 S01SM
        /// <summary>      
        /// --------------------------------------------------------------------
        /// Create date		: 03-Oct-2017
        /// Security ID     :PLO0901A7.S01
        /// Description		: get_contract_group_aggmt_1 
        /// </summary>

        public DataSet PLO0901A7_GetContractGroupAggmtListR1V1(string stringQtngID, string stringExpression, string stringOrderBy,
                                                                         string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                                         out string stringStatus, out string[] stringOutputResult)
            {
                // Fetches a page of contract group agreements for the id in stringQtngID, sent as
                // p_qtng_id at slot 2. The rest of the twelve-slot layout matches the warehouse
                // receipt lookup.
                DataSet objDs = new DataSet();
                intRecordCount = 0;
                try
                {
                    // This procedure is in the same PLO0901A7 package as the warehouse receipt and
                    // offtaker lookups.
                    objODBManager._stringCommand = "PLO0901A7.get_contract_group_aggmt_1";
                    objODBManager._objCommandType = CommandType.StoredProcedure;
                    OracleParameter[] objPRM = new OracleParameter[12];


                    objPRM[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    objPRM[1].Value = stringInfo[1];

                    objPRM[2] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                    objPRM[2].Value = stringQtngID;

                    objPRM[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                    objPRM[3].Value = intRecordFrom;

                    objPRM[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                    objPRM[4].Value = intRecordTo;

                    objPRM[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                    objPRM[5].Value = stringExpression;


                    objPRM[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                    objPRM[6].Value = stringOrderBy;

                    objPRM[7] = new OracleParameter("p_count", OracleDbType.Int16);
                    objPRM[7].Direction = ParameterDirection.Output;
                    // The output count starts at 0 and is overwritten by the procedure. It is read
                    // from slot 7 after a successful call.
                    objPRM[7].Value = intRecordCount;

                    objPRM[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                    objPRM[8].Direction = ParameterDirection.Output;

                    objPRM[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objPRM[9].Direction = ParameterDirection.InputOutput;
                    objPRM[9].Value = stringErrorCode;

                    objPRM[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objPRM[10].Direction = ParameterDirection.InputOutput;
                    objPRM[10].Value = stringErrorMsg;

                    objPRM[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objPRM[11].Direction = ParameterDirection.InputOutput;
                    objPRM[11].Value = stringErrorDetails;

                    objPRM[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objPRM[0].Direction = ParameterDirection.ReturnValue;

                    // The status and output result come straight from the manager. They are
                    // replaced by the exception handler only if an exception is thrown.
                    objDs = objODBManager.GetDataAdapter(objPRM, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS") return null;

                    if (stringStatus == "SUCCESS")
                        Int32.TryParse(objPRM[7].Value.ToString(), out intRecordCount);

                    return objDs;
                }
                catch (NullReferenceException nu)
                {
                    // A null reference anywhere in the try, including inside GetDataAdapter, lands
                    // here and produces a null result with intRecordCount at 0.
                    objCommonFunction.Exception(stringInfo, nu, out stringStatus, out stringOutputResult);
                    nu = null;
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
                   // Runs on both the data path and the null paths, so DisposeConnection is called
                   // after every attempt.
                   objODBManager.DisposeConnection(stringInfo);
                }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// --------------------------------------------------------------------
        /// Create date		: 03-Oct-2017
        /// Security ID     :PLO0901A7.S02
        /// Description		: Loaded Contract Group offtaker LOV 
        /// </summary>
        public DataSet PLO0901A7_GetQtnGroupOfftakerListR1V1(string stringAggmtNo, string stringExpression, string stringOrderBy,
                                                                         string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                                         out string stringStatus, out string[] stringOutputResult)
            {
            // Fetches a page of offtakers for the agreement number in stringAggmtNo by calling
            // get_qtng_offtaker_lov. The agreement number is bound as p_aggmt_no at slot 2 in the
            // usual twelve-slot layout.
            DataSet objDs = new DataSet(); intRecordCount = 0;
            try
                {
                objODBManager._stringCommand = "PLO0901A7.get_qtng_offtaker_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objPRM = new OracleParameter[12];

                objPRM[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPRM[1].Value = stringInfo[1];

                objPRM[2] = new OracleParameter("p_aggmt_no", OracleDbType.Varchar2);
                // The agreement number is the only lookup key sent; everything else in the array
                // follows the shared pattern.
                objPRM[2].Value = stringAggmtNo;

                objPRM[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                objPRM[3].Value = intRecordFrom;

                objPRM[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                objPRM[4].Value = intRecordTo;

                objPRM[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPRM[5].Value = stringExpression;

                objPRM[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPRM[6].Value = stringOrderBy;

                objPRM[7] = new OracleParameter("p_count", OracleDbType.Int16);
                objPRM[7].Direction = ParameterDirection.Output;
                // Keeps p_count at slot 7 so that the read after the call finds it at the same
                // index.
                objPRM[7].Value = intRecordCount;

                objPRM[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPRM[8].Direction = ParameterDirection.Output;

                objPRM[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPRM[9].Direction = ParameterDirection.InputOutput;
                objPRM[9].Value = stringErrorCode;

                objPRM[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPRM[10].Direction = ParameterDirection.InputOutput;
                objPRM[10].Value = stringErrorMsg;

                objPRM[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPRM[11].Direction = ParameterDirection.InputOutput;
                objPRM[11].Value = stringErrorDetails;

                objPRM[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPRM[0].Direction = ParameterDirection.ReturnValue;

                objDs = objODBManager.GetDataAdapter(objPRM, stringInfo, out stringStatus, out stringOutputResult);

                // A non-"SUCCESS" status returns null before the count is read, so intRecordCount
                // stays 0.
                if (stringStatus != "SUCCESS") return null;

                if (stringStatus == "SUCCESS")
                    Int32.TryParse(objPRM[7].Value.ToString(), out intRecordCount);

                return objDs;
                }
            catch (NullReferenceException nu)
                {
                // Same handling as the general catch below: status and output result come from
                // objCommonFunction.Exception, and null is returned.
                objCommonFunction.Exception(stringInfo, nu, out stringStatus, out stringOutputResult);
                nu = null;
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
                // Runs after every return above, so DisposeConnection is called after success and
                // failure alike.
                objODBManager.DisposeConnection(stringInfo);
                }
            }


    //---------------------------------------------------------------------- Changes done for PLO0901 S01EM


    //---------------------------------------------------------------------- Changes done for PLO0901 S10SM
    /// <summary>      
    /// --------------------------------------------------------------------
    /// Create date		: 18-Oct-2017
    /// Security ID     :PLO0901A7.S10
    /// Description		: get_picking_item_list_details 
    /// </summary>

    public DataSet PLO0901A10_GetDOItemListR1V1(string stringOrderNo, string stringExpression, string stringOrderBy,
                                              string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
                                              out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches a page of order item details for stringOrderNo, sent as p_ord_id at slot 2.
            // The procedure is in the PLO0901A10 package, unlike the PLO0901A7 calls above, but
            // the twelve-slot layout is the same.
            DataSet objDs = new DataSet();
            // Assigned before the try so that the out parameter is set on every path, including
            // the null returns.
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A10.get_picking_item_list_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots, with the return value in 0, the order id in 2, p_count in 7 and
                // the cursor in 8.
                OracleParameter[] objPRM = new OracleParameter[12];


                objPRM[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPRM[1].Value = stringInfo[1];

                objPRM[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                objPRM[2].Value = stringOrderNo;

                objPRM[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                objPRM[3].Value = intRecordFrom;

                objPRM[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                objPRM[4].Value = intRecordTo;

                objPRM[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objPRM[5].Value = stringExpression;


                objPRM[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objPRM[6].Value = stringOrderBy;

                objPRM[7] = new OracleParameter("p_count", OracleDbType.Int16);
                objPRM[7].Direction = ParameterDirection.Output;
                // The output count is read back from slot 7 after the call, so it must stay at
                // this index.
                objPRM[7].Value = intRecordCount;

                objPRM[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objPRM[8].Direction = ParameterDirection.Output;

                objPRM[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPRM[9].Direction = ParameterDirection.InputOutput;
                objPRM[9].Value = stringErrorCode;

                objPRM[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPRM[10].Direction = ParameterDirection.InputOutput;
                objPRM[10].Value = stringErrorMsg;

                objPRM[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPRM[11].Direction = ParameterDirection.InputOutput;
                objPRM[11].Value = stringErrorDetails;

                objPRM[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPRM[0].Direction = ParameterDirection.ReturnValue;

                // Same status contract as the other lookups: the method continues only when the
                // status is exactly "SUCCESS".
                objDs = objODBManager.GetDataAdapter(objPRM, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                if (stringStatus == "SUCCESS")
                    Int32.TryParse(objPRM[7].Value.ToString(), out intRecordCount);

                return objDs;
            }
            catch (NullReferenceException nu)
            {
                // The caller gets null, with status and output result describing the exception.
                objCommonFunction.Exception(stringInfo, nu, out stringStatus, out stringOutputResult);
                nu = null;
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
                // Called after both the data path and the null paths, so DisposeConnection runs
                // once per call of this method.
                objODBManager.DisposeConnection(stringInfo);
            }
        }


        //---------------------------------------------------------------------- Changes done for PLO0901 S10EM

    }
}
