/*
 * Each public method runs one Oracle stored procedure through the shared objODBManager and returns
 * the rows as a DataSet. A call first sets the manager's command text and command type. It then
 * fills an OracleParameter array with the p_be_id value from stringInfo[1], any filter, order and
 * record-window inputs, and slots for the cursor, count and error outputs. That array and
 * stringInfo go to GetDataAdapter, and its status decides the result: anything but "SUCCESS" gives
 * null, while success gives the DataSet and, where the procedure has a count output, the parsed
 * count. On an exception, objCommonFunction.Exception fills the status and result outputs, and the
 * method returns null.
 */
using System;
using System.Resources;
using System.Data;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

///Class Name         : clsListOfValues.cs
///Version No.        : 1.0_1
///Date Created       : 01 June 2009
///Description        : This Class includes the Procedures of the List Of Value

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region Procedures

        #region PKWM0912A0 (Print Batch)

        ///Function Name      : PKWM0912A0_GetBatchPrintAPDebitNosListsR1V1
        ///Version No.        : 1.0
        ///Date Created       : 1 Sep 08
        ///Description        : To get all the batch print ap debit list.

        public DataSet PKWM0912A0_GetBatchPrintAPDebitNosListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //Out Parameters
            DataSet dsTemp = new DataSet();
            // Runs get_batch_ap_debit_no with stringExpression as the condition, stringOrderBy as
            // the ordering and intRecordFrom and intRecordTo as the record window. The count
            // starts at 0 because C# needs an out value on every path, and the catch blocks never
            // set it, so callers see 0 whenever null comes back.
            intRecordCount = 0;

            try
            {
                #region Procedure body

                //Declare procedure name and parameters
                objODBManager._stringCommand = "PKWM0912A0.get_batch_ap_debit_no";
                // GetDataAdapter gets no procedure name or command type as arguments, so these two
                // fields on objODBManager must be set before the call. They are instance state, so
                // they hold whichever procedure the most recent call set.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots. Index 0 is the function return value and indexes 1 to 10 follow
                // the procedure's arguments. The index, not the order of the assignments below,
                // fixes where each parameter sits in the array, so p[0] can be filled last.
                OracleParameter[] p = new OracleParameter[11];
                // Every method in this class sends stringInfo[1] as p_be_id. The same stringInfo
                // array also goes to GetDataAdapter, objCommonFunction.Exception and
                // DisposeConnection.
                p[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); p[1].Value = stringInfo[1];
                p[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); p[2].Value = intRecordFrom;
                p[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); p[3].Value = intRecordTo;
                p[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); p[4].Value = stringExpression;
                p[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); p[5].Value = stringOrderBy;
                // Because the direction is Output, the 0 assigned here is not what gets read back;
                // after the call, p[6].Value holds the count the procedure set.
                p[6] = new OracleParameter("p_count", OracleDbType.Int32); p[6].Direction = ParameterDirection.Output; p[6].Value = intRecordCount;
                p[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); p[7].Direction = ParameterDirection.Output;
                // The three error slots are InputOutput and send the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails in. The sizes 100 and 4000 cap the text
                // that can come back, and this method does not read these slots after the call.
                p[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); p[8].Direction = ParameterDirection.InputOutput; p[8].Value = stringErrorCode;
                p[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); p[9].Direction = ParameterDirection.InputOutput; p[9].Value = stringErrorMsg;
                p[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); p[10].Direction = ParameterDirection.InputOutput; p[10].Value = stringErrorDetails;
                // A ReturnValue slot of up to 255 characters; nothing in this method reads it
                // after the call.
                p[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); p[0].Direction = ParameterDirection.ReturnValue;
                //Invoking the procedure
                dsTemp = objODBManager.GetDataAdapter(p, stringInfo, out stringStatus, out stringOutputResult);
                // If GetDataAdapter reports any status other than "SUCCESS", the method returns
                // null, not the DataSet, and intRecordCount stays 0. stringStatus and
                // stringOutputResult keep what GetDataAdapter set.
                if (stringStatus != "SUCCESS") return null;
                // The count is parsed from its text with int.TryParse: an output of 57 gives
                // intRecordCount 57, and text that is not an integer leaves it at 0 without
                // throwing.
                if (stringStatus == "SUCCESS")
                    int.TryParse((p[6].Value).ToString(), out intRecordCount);
                return dsTemp;

                #endregion Procedure body

            }
            catch (NullReferenceException e)
            {
                // objCommonFunction.Exception assigns stringStatus and stringOutputResult through
                // its out parameters, which meets this method's own out contract on the exception
                // path.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            catch (Exception e)
            {
                // Every other exception takes the same route and returns null. One example is
                // IndexOutOfRangeException from a stringInfo with fewer than two entries.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // This runs on every exit: the success return, the null return for a bad status
                // and both catch paths. Each time, DisposeConnection gets the same stringInfo that
                // was used for the query.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Same call shape and eleven-parameter layout as
        /// PKWM0912A0_GetBatchPrintAPDebitNosListsR1V1, but it runs get_batch_sales_order_no.
        /// intRecordCount comes from p[6] under the same TryParse rule.
        /// </summary>
        public DataSet PKWM0912A0_GetBatchPrintSalesOrderNoListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //Out Parameters
            DataSet dsTemp = new DataSet();
            intRecordCount = 0;

            try
            {
                #region Procedure body

                //Declare procedure name and parameters
                objODBManager._stringCommand = "PKWM0912A0.get_batch_sales_order_no";
                // The command is set inside the try, so a failure here also ends in the catch
                // blocks and in DisposeConnection.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] p = new OracleParameter[11];
                p[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); p[1].Value = stringInfo[1];
                p[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); p[2].Value = intRecordFrom;
                p[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); p[3].Value = intRecordTo;
                p[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); p[4].Value = stringExpression;
                p[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); p[5].Value = stringOrderBy;
                // Only the value read back after the call counts; an unparsable result leaves
                // intRecordCount at 0.
                p[6] = new OracleParameter("p_count", OracleDbType.Int32); p[6].Direction = ParameterDirection.Output; p[6].Value = intRecordCount;
                p[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); p[7].Direction = ParameterDirection.Output;
                p[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); p[8].Direction = ParameterDirection.InputOutput; p[8].Value = stringErrorCode;
                p[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); p[9].Direction = ParameterDirection.InputOutput; p[9].Value = stringErrorMsg;
                p[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); p[10].Direction = ParameterDirection.InputOutput; p[10].Value = stringErrorDetails;
                p[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); p[0].Direction = ParameterDirection.ReturnValue;
                //Invoking the procedure
                dsTemp = objODBManager.GetDataAdapter(p, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS")
                    int.TryParse((p[6].Value).ToString(), out intRecordCount);
                return dsTemp;

                #endregion Procedure body

            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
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
                // The connection is disposed whether the call succeeded, failed on status or
                // threw.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Runs get_batch_po_no with the same inputs, outputs, count handling and cleanup as the
        /// two methods above; only the procedure name differs.
        /// </summary>
        public DataSet PKWM0912A0_GetBatchPrintPONosListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //Out Parameters
            DataSet dsTemp = new DataSet();
            intRecordCount = 0;

            try
            {
                #region Procedure body

                //Declare procedure name and parameters
                objODBManager._stringCommand = "PKWM0912A0.get_batch_po_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] p = new OracleParameter[11];
                p[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); p[1].Value = stringInfo[1];
                p[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); p[2].Value = intRecordFrom;
                p[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); p[3].Value = intRecordTo;
                p[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); p[4].Value = stringExpression;
                p[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); p[5].Value = stringOrderBy;
                p[6] = new OracleParameter("p_count", OracleDbType.Int32); p[6].Direction = ParameterDirection.Output; p[6].Value = intRecordCount;
                p[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); p[7].Direction = ParameterDirection.Output;
                p[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); p[8].Direction = ParameterDirection.InputOutput; p[8].Value = stringErrorCode;
                p[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); p[9].Direction = ParameterDirection.InputOutput; p[9].Value = stringErrorMsg;
                p[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); p[10].Direction = ParameterDirection.InputOutput; p[10].Value = stringErrorDetails;
                p[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); p[0].Direction = ParameterDirection.ReturnValue;
                //Invoking the procedure
                dsTemp = objODBManager.GetDataAdapter(p, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than "SUCCESS" returns null with a count of 0.
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS")
                    int.TryParse((p[6].Value).ToString(), out intRecordCount);
                return dsTemp;

                #endregion Procedure body
            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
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
                // As in the other batch-print methods, the connection is disposed on every exit.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region PCL0951A1 (Sales Price History)

        ///Function Name      : PCL0951A1_GetSalesHistoryCustomerListsR1V1
        ///Version No.        : 1.0
        ///Date Created       : 1 Sep 08
        ///Description        : To get all the sales price list.

        public DataSet PCL0951A1_GetSalesHistoryCustomerListsR1V1(string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            //Declare procedure name and parameters
            objODBManager._stringCommand = "PCL0951A1.get_cust_price_book_1";
            // Runs get_cust_price_book_1 for the entity in stringInfo[1], filtered by
            // stringExpression, with no order-by argument. The command name and type are set
            // before the try, so an exception while setting them is not caught by this method.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] p;

            //Out Parameters
            DataSet dsTemp = new DataSet();
            intTotal = 0;

            try
            {
                #region Procedure body

                // Seven parameters, with no return-value slot and only p_error_msg for errors.
                // p_be_id therefore starts at index 0, the count sits at p[4] and the cursor at
                // p[5].
                p = new OracleParameter[7];
                p[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); p[0].Value = stringInfo[1];
                // intRecordFrom and intRecordTo are nullable; a null argument is boxed as a null
                // Value rather than as a number.
                p[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); p[1].Value = intRecordFrom;
                p[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); p[2].Value = intRecordTo;
                p[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); p[3].Value = stringExpression;
                p[4] = new OracleParameter("p_count", OracleDbType.Int32);
                p[4].Direction = ParameterDirection.Output; p[4].Value = intTotal;
                p[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); p[5].Direction = ParameterDirection.Output;
                // p_error_msg is InputOutput and starts from the class field stringErrorMsg; its
                // returned text is not read here.
                p[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); p[6].Direction = ParameterDirection.InputOutput; p[6].Value = stringErrorMsg;
                //Invoking the procedure
                dsTemp = objODBManager.GetDataAdapter(p, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // This line runs only after the status check above. An output of 12 gives intTotal
                // 12, and text that is not an integer leaves intTotal at 0.
                int.TryParse((p[4].Value).ToString(), out intTotal);

                #endregion Procedure body

                return dsTemp;
            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            catch (Exception e)
            {
                // This method's finally block is empty, so no DisposeConnection call is made on
                // any exit, unlike the PKWM0912A0 methods.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }

        ///Function Name      : PCL0951A1_GetSalesOrderHistoryListsR1V1
        ///Version No.        : 1.0
        ///Date Created       : 1 Sep 08
        ///Description        : To get all the sales price list.

        public DataSet PCL0951A1_GetSalesOrderHistoryListsR1V1(string stringCustomer, string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            //Declare procedure name and parameters
            objODBManager._stringCommand = "PCL0951A1.get_cust_price_book";
            // Runs get_cust_price_book for one customer: stringCustomer goes to p_becus_id next to
            // the entity id. The rest mirrors PCL0951A1_GetSalesHistoryCustomerListsR1V1,
            // including the command setup before the try and the empty finally.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] p;

            //Out Parameters
            DataSet dsTemp = new DataSet();
            intTotal = 0;

            try
            {
                #region Procedure body

                // Eight parameters. Putting p_becus_id at index 1 moves the window, condition,
                // count, cursor and error slots up by one compared with the method above, so the
                // count is read from p[5].
                p = new OracleParameter[8];
                p[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); p[0].Value = stringInfo[1];
                p[1] = new OracleParameter("p_becus_id", OracleDbType.Varchar2); p[1].Value = stringCustomer;
                p[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); p[2].Value = intRecordFrom;
                p[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); p[3].Value = intRecordTo;
                p[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); p[4].Value = stringExpression;
                p[5] = new OracleParameter("p_count", OracleDbType.Int32);
                p[5].Direction = ParameterDirection.Output; p[5].Value = intTotal;
                p[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); p[6].Direction = ParameterDirection.Output;
                p[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); p[7].Direction = ParameterDirection.InputOutput; p[7].Value = stringErrorMsg;
                //Invoking the procedure
                dsTemp = objODBManager.GetDataAdapter(p, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // The same parse rule applies: intTotal stays 0 when the count text is not an
                // integer.
                int.TryParse((p[5].Value).ToString(), out intTotal);

                #endregion Procedure body

                // Reached only on "SUCCESS", with intTotal already set from p[5].
                return dsTemp;
            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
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
            }
        }
        #endregion

        #region PLO0901A7 (Stock Management)

        ///Function Name      : PLO0901A7_GetStockMgmtJobProductsR1V1
        ///Version No.        : 1.0
        ///Date Created       : 1 Sep 08
        ///Description        : To get all the stock management list.

        public DataSet PLO0901A7_GetStockMgmtJobProductsR1V1(string stringWarehouse, string stringStkConID, string stringWorkOrderID,
                                                             string stringExpression, string stringOrderBy, string[] stringInfo,
                                                             int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                             out string stringStatus, out string[] stringOutputResult)
        {
            //Out Parameters
            DataSet dsTemp = new DataSet();
            // Runs get_stk_mgmt_job_items with stringWarehouse, stringStkConID and
            // stringWorkOrderID passed as p_bedc_id, p_scon_id and p_wo_id after the entity id.
            // Filter, order and record window follow as in the batch-print methods.
            intRecordCount = 0;
            // Declared outside the try so that the finally block can reach it.
            OracleParameter[] p;
            try
            {
                #region Procedure body

                //Declare procedure name and parameters
                objODBManager._stringCommand = "PLO0901A7.get_stk_mgmt_job_items";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Fourteen slots: index 0 is the return value, 1 to 8 are inputs, 9 and 10 are the
                // count and cursor, and 11 to 13 are the error fields.
                p = new OracleParameter[14];
                p[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); p[1].Value = stringInfo[1];
                p[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); p[2].Value = stringWarehouse;
                p[3] = new OracleParameter("p_scon_id", OracleDbType.Varchar2); p[3].Value = stringStkConID;
                p[4] = new OracleParameter("p_wo_id", OracleDbType.Varchar2); p[4].Value = stringWorkOrderID;
                p[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); p[5].Value = intRecordFrom;
                p[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); p[6].Value = intRecordTo;
                p[7] = new OracleParameter("p_condition", OracleDbType.Varchar2); p[7].Value = stringExpression;
                p[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2); p[8].Value = stringOrderBy;
                // The count output gets no starting Value. After the call, p[9].Value is parsed
                // into intRecordCount, so a result of 40 gives 40.
                p[9] = new OracleParameter("p_count", OracleDbType.Int32); p[9].Direction = ParameterDirection.Output;
                p[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); p[10].Direction = ParameterDirection.Output;
                p[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); p[11].Direction = ParameterDirection.InputOutput; p[11].Value = stringErrorCode;
                p[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); p[12].Direction = ParameterDirection.InputOutput; p[12].Value = stringErrorMsg;
                p[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); p[13].Direction = ParameterDirection.InputOutput; p[13].Value = stringErrorDetails;
                p[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); p[0].Direction = ParameterDirection.ReturnValue;
                //Invoking the procedure
                dsTemp = objODBManager.GetDataAdapter(p, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than "SUCCESS" returns null, and intRecordCount stays 0.
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS")
                    int.TryParse((p[9].Value).ToString(), out intRecordCount);
                return dsTemp;

                #endregion Procedure body

            }
            catch (Exception e)
            {
                // A single catch on Exception also covers NullReferenceException, so every failure
                // goes through objCommonFunction.Exception and returns null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // This only clears the local array reference; this method makes no
                // DisposeConnection call on any exit.
                p = null;
            }
        }
        #endregion

        #region PKWM0909A5 (AR Debit Note)

        ///Function Name      : PKWM0909A5_GetADNRuleOrderCtrlVariablesR1V1
        ///Version No.        : 1.0_1
        ///Date Created       : 1 Sep 08
        ///Description        : To get the list of all Adn Rule Order Ctrl

        public DataSet PKWM0909A5_GetADNRuleOrderCtrlVariablesR1V1(string stringID, string stringBetrntID, string stringTransTypeID,
                                                                   string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Out Parameters
            DataSet dsTemp = new DataSet();
            // Runs get_adn_rule_order_ctrl_all with stringID, stringBetrntID and stringTransTypeID
            // as inputs next to the entity id. There is no paging and no count, so the result is
            // either the DataSet or null.
            try
            {
                #region Procedure body

                //Declare procedure name and parameters
                objODBManager._stringCommand = "PKWM0909A5.get_adn_rule_order_ctrl_all";
                // Command name and type are set inside the try, so failures here go to the catch
                // blocks and then to DisposeConnection.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] p = new OracleParameter[11];
                p[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); p[1].Value = stringInfo[1];
                p[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2); p[2].Value = stringID;
                p[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2); p[3].Value = stringBetrntID;
                p[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2); p[4].Value = stringTransTypeID;
                // Two RefCursor outputs, p_cursor and p_cursor_1, go to GetDataAdapter in the same
                // array, so whatever it reads from them comes back in the one DataSet.
                p[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); p[5].Direction = ParameterDirection.Output;
                p[6] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950); p[6].Direction = ParameterDirection.Output;
                // An input with the fixed value "APPLICATION"; no direction is set, so it stays
                // Input.
                p[7] = new OracleParameter("g_module_name", OracleDbType.Varchar2); p[7].Value = "APPLICATION";
                p[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); p[8].Direction = ParameterDirection.InputOutput; p[8].Value = stringErrorCode;
                p[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); p[9].Direction = ParameterDirection.InputOutput; p[9].Value = stringErrorMsg;
                p[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); p[10].Direction = ParameterDirection.InputOutput; p[10].Value = stringErrorDetails;
                p[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); p[0].Direction = ParameterDirection.ReturnValue;
                //Invoking the procedure
                dsTemp = objODBManager.GetDataAdapter(p, stringInfo, out stringStatus, out stringOutputResult);
                // With no count to read, success returns dsTemp directly and failure returns null.
                if (stringStatus != "SUCCESS") return null;
                return dsTemp;

                #endregion Procedure body

            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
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
                // As in the batch-print methods, the connection is disposed on every exit path,
                // including both catches.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #endregion Procedures
    }
}
