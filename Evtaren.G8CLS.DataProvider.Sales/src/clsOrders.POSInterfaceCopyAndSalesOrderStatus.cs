/*
 * Sends sales-order operations to Oracle stored procedures through the shared objODBManager: a POS
 * interface write, an approval-status update, an order copy, a paged order enquiry and a status
 * cancel. Each method sets the manager's command name, and four of the five also set its command
 * type. It then fills an OracleParameter array whose slots follow the procedure's arguments, and
 * calls SaveData or GetDataAdapter, which runs that command. Date values go through
 * objCommonFunction.ConvertToOracleDate, and a status other than "SUCCESS" from that call or the
 * data call ends the method with null. Exceptions go to objCommonFunction.Exception, which fills
 * the out status and result.
 */
#region Namespace
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        #region Code

        #region "PKIFC0301A0_POSInterfaceR1V1"

        /// <summary>
        /// Writes one POS interface row through PKIFC0301A0.POS_INTERFACE. stringInput[0] becomes
        /// p_sales_loc and stringInput[1] to [20] become p_cols_1 to p_cols_20, so the array needs
        /// at least 21 elements. A shorter array throws IndexOutOfRangeException, which the catch
        /// below turns into "FAILED". On success the method returns the string SaveData gives back.
        /// </summary>
        public string PKIFC0301A0_POSInterfaceR1V1
              (string[] stringInput,
               string[] stringInfo,
               out String stringStatus,
               out String[] stringOutputResult)
        {
            try
            {
                // The command name and type are stored on the shared manager, so they must be set
                // here before SaveData runs. A call from another method in between would replace
                // them.
                objODBManager._stringCommand = "PKIFC0301A0.POS_INTERFACE";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are 39 slots. Slot 0 holds the function's return value and slots 1 to 38
                // hold the procedure arguments in order. Slot 0 is filled last in the code but
                // still sits first in the array.
                OracleParameter[] objDbParameter = new OracleParameter[39];
              
                // In every method here, stringInfo[1] feeds the business-entity argument,
                // stringInfo[2] the created/modified "by" value and stringInfo[3] the
                // created/modified "at" value.
                objDbParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objDbParameter[1].Value = stringInfo[1];
              
                objDbParameter[2] = new OracleParameter("p_sales_loc", OracleDbType.Varchar2);
                objDbParameter[2].Value = stringInput[0];
                   
                // Each p_cols_n takes stringInput[n] and sits in slot n + 2. For example, p_cols_7
                // is in slot 9 and receives stringInput[7].
                objDbParameter[3] = new OracleParameter("p_cols_1", OracleDbType.Varchar2);
                objDbParameter[3].Value = stringInput[1];
            
                objDbParameter[4] = new OracleParameter("p_cols_2", OracleDbType.Varchar2);
                objDbParameter[4].Value = stringInput[2];
               
                objDbParameter[5] = new OracleParameter("p_cols_3", OracleDbType.Varchar2);
                objDbParameter[5].Value = stringInput[3];
                
                objDbParameter[6] = new OracleParameter("p_cols_4", OracleDbType.Varchar2);
                objDbParameter[6].Value = stringInput[4];
              
                objDbParameter[7] = new OracleParameter("p_cols_5", OracleDbType.Varchar2);
                objDbParameter[7].Value = stringInput[5];
               
                objDbParameter[8] = new OracleParameter("p_cols_6", OracleDbType.Varchar2);
                objDbParameter[8].Value = stringInput[6];
            
                objDbParameter[9] = new OracleParameter("p_cols_7", OracleDbType.Varchar2);
                objDbParameter[9].Value = stringInput[7];
              
                objDbParameter[10] = new OracleParameter("p_cols_8", OracleDbType.Varchar2);
                objDbParameter[10].Value = stringInput[8];
              
                objDbParameter[11] = new OracleParameter("p_cols_9", OracleDbType.Varchar2);
                objDbParameter[11].Value = stringInput[9];
               
                objDbParameter[12] = new OracleParameter("p_cols_10", OracleDbType.Varchar2);
                objDbParameter[12].Value = stringInput[10];
            
                objDbParameter[13] = new OracleParameter("p_cols_11", OracleDbType.Varchar2);
                objDbParameter[13].Value = stringInput[11];
              
                objDbParameter[14] = new OracleParameter("p_cols_12", OracleDbType.Varchar2);
                objDbParameter[14].Value = stringInput[12];
             
                objDbParameter[15] = new OracleParameter("p_cols_13", OracleDbType.Varchar2);
                objDbParameter[15].Value = stringInput[13];
               
                objDbParameter[16] = new OracleParameter("p_cols_14", OracleDbType.Varchar2);
                objDbParameter[16].Value = stringInput[14];
             
                objDbParameter[17] = new OracleParameter("p_cols_15", OracleDbType.Varchar2);
                objDbParameter[17].Value = stringInput[15];
             
                objDbParameter[18] = new OracleParameter("p_cols_16", OracleDbType.Varchar2);
                objDbParameter[18].Value = stringInput[16];
              
                objDbParameter[19] = new OracleParameter("p_cols_17", OracleDbType.Varchar2);
                objDbParameter[19].Value = stringInput[17];
              
                objDbParameter[20] = new OracleParameter("p_cols_18", OracleDbType.Varchar2);
                objDbParameter[20].Value = stringInput[18];
              
                objDbParameter[21] = new OracleParameter("p_cols_19", OracleDbType.Varchar2);
                objDbParameter[21].Value = stringInput[19];
               
                objDbParameter[22] = new OracleParameter("p_cols_20", OracleDbType.Varchar2);
                objDbParameter[22].Value = stringInput[20];

                // The delete mark, gateway status, data source and module name are fixed here and
                // are not taken from the caller.
                objDbParameter[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objDbParameter[23].Value = "N";

                objDbParameter[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objDbParameter[24].Value = "UNSEND";

                objDbParameter[25] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objDbParameter[25].Value = "APPLICATION";

                objDbParameter[26] = new OracleParameter("p_created_at", OracleDbType.Varchar2);
                objDbParameter[26].Value = stringInfo[3];

                objDbParameter[27] = new OracleParameter("p_created_by", OracleDbType.Varchar2);
                objDbParameter[27].Value = stringInfo[2];


                // The current time is formatted with the current culture's ToString and handed to
                // ConvertToOracleDate. That call also overwrites stringStatus and
                // stringOutputResult.
                objDbParameter[28] = new OracleParameter("p_created_on", OracleDbType.Date);
                objDbParameter[28].Value = objCommonFunction.ConvertToOracleDate
                                                  (System.DateTime.Now.ToString(),
                                                   stringInfo,
                                                   out stringStatus,
                                                   out stringOutputResult);

                // A failed conversion returns null before SaveData is reached, so the procedure is
                // never called.
                if (stringStatus != "SUCCESS")
                    return null;


                objDbParameter[29] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                objDbParameter[29].Value = stringInfo[3];

                objDbParameter[30] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                objDbParameter[30].Value = stringInfo[2];


                objDbParameter[31] = new OracleParameter("p_modified_on", OracleDbType.Date);
                // DateTime.Now is read again for this value, so p_modified_on can differ slightly
                // from p_created_on.
                objDbParameter[31].Value = objCommonFunction.ConvertToOracleDate
                                                  (System.DateTime.Now.ToString(),
                                                   stringInfo,
                                                   out stringStatus,
                                                   out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objDbParameter[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objDbParameter[32].Value = "SALES";

                objDbParameter[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objDbParameter[33].Value = "Y";

                // p_rowid is always sent as null from this method.
                objDbParameter[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objDbParameter[34].Value = null;

                objDbParameter[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objDbParameter[35].Value = "N";


                // The size arguments of 100 and 4000 set how much text the procedure can write
                // back into these error parameters. Their starting values come from the class
                // fields stringErrorCode, stringErrorMsg and stringErrorDetails.
                objDbParameter[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objDbParameter[36].Direction = ParameterDirection.Output;
                objDbParameter[36].Value = stringErrorCode;

                objDbParameter[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000);
                objDbParameter[37].Direction = ParameterDirection.InputOutput;
                objDbParameter[37].Value = stringErrorMsg;

                objDbParameter[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objDbParameter[38].Direction = ParameterDirection.InputOutput;
                objDbParameter[38].Value = stringErrorDetails;

                objDbParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objDbParameter[0].Direction = ParameterDirection.ReturnValue;

                // SaveData runs the command set at the top with this array and reports through the
                // same out parameters. Its returned string becomes this method's result.
                string actionStatus = objODBManager.SaveData(objDbParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" from SaveData makes the method return null, even
                // though SaveData has already run.
                if (stringStatus != "SUCCESS")
                    return null;

                objDbParameter = null;

                return actionStatus;
            }
            catch (Exception ex)
            {
                // Exception fills the out status and result. This method then returns "FAILED",
                // while the other methods here return null on an exception, so a caller of this
                // one can get either null or "FAILED" on failure.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return "FAILED";

            }
            finally
            {

            }
        }
        #endregion

        #region PLO0501B5_UpdateApprovalStatusR1V1

        /// <summary>
        /// Calls PLO0501B5.update_approval_transfer with the record id, customer id, credit terms
        /// and an optional transaction date. On success it returns the text the procedure writes
        /// into p_msg, not the value SaveData returns.
        /// </summary>
        public String PLO0501B5_UpdateApprovalStatusR1V1
                      (string stringID,
                       string stringCusID,
                       string stringCrditTerms,
                       string stringTransDate,
                       string[] stringInfo,
                       out String stringStatus,
                       out String[] stringOutputResult)
        {
            // A three-element array is assigned up front so the out parameter already has a value;
            // the conversion and SaveData calls below replace it.
            stringOutputResult = new string[3];

            try
            {
                objODBManager._stringCommand = "PLO0501B5.update_approval_transfer";
                OracleParameter[] objDbParameter = new OracleParameter[12];

                objDbParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objDbParameter[0].Value = stringInfo[1];
                objDbParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objDbParameter[1].Value = stringID;
                objDbParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objDbParameter[2].Value = stringCusID;
                objDbParameter[3] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objDbParameter[3].Value = stringCrditTerms;
                objDbParameter[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // A null or empty transaction date is sent as a null date. Any other text is
                // converted, and a failed conversion returns null. The copy-order method below
                // sends the current time instead in this case.
                if (stringTransDate == null || stringTransDate == "")
                    objDbParameter[4].Value = null;
                else
                {
                    objDbParameter[4].Value = objCommonFunction.ConvertToOracleDate
                                                    (stringTransDate,
                                                     stringInfo,
                                                     out stringStatus,
                                                     out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objDbParameter[5] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objDbParameter[5].Value = stringInfo[3];
                objDbParameter[6] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objDbParameter[6].Value = stringInfo[2];
                objDbParameter[7] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The modified-on value is always the current time, whatever transaction date was
                // passed in.
                objDbParameter[7].Value = objCommonFunction.ConvertToOracleDate
                                               (System.DateTime.Now.ToString(),
                                               stringInfo,
                                               out stringStatus,
                                               out stringOutputResult);


                if (stringStatus != "SUCCESS")
                    return null;
                else
                {
                    // p_msg is output-only, starts as DBNull and can hold up to 2000 characters.
                    // It is read back after the call as the method's result.
                    objDbParameter[8] = new OracleParameter("p_msg", OracleDbType.Varchar2, 2000);
                    objDbParameter[8].Direction = ParameterDirection.Output;
                    objDbParameter[8].Value = System.DBNull.Value;

                    objDbParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objDbParameter[9].Direction = ParameterDirection.InputOutput;
                    objDbParameter[9].Value = stringErrorCode;

                    objDbParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objDbParameter[10].Direction = ParameterDirection.InputOutput;
                    objDbParameter[10].Value = stringErrorMsg;

                    objDbParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objDbParameter[11].Direction = ParameterDirection.InputOutput;
                    objDbParameter[11].Value = stringErrorDetails;


                    // SaveData's own return value is kept only until the status check below.
                    String actionStatus = objODBManager.SaveData(objDbParameter, stringInfo, out stringStatus, out stringOutputResult);


                    if (stringStatus != "SUCCESS")
                        return null;
                    else
                    {
                        // Once SaveData reports SUCCESS, the output value of slot 8 (p_msg)
                        // replaces actionStatus as the result.
                        actionStatus = objDbParameter[8].Value.ToString();
                    }

                    return actionStatus;
                }
            }
            catch (NullReferenceException ex)
            {
                // The NullReferenceException handler does the same work as the general handler
                // below: it logs through Exception and returns null.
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
                // DisposeConnection runs on every exit, including the early null returns and the
                // exception paths.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region "PKLO0607A0_CopyOrderR1V1"

        /// <summary>
        /// Copies an order through PKLO0607A0.Copy_order, using the source order id and a consignee
        /// id. On success it returns the text the procedure writes into the output p_id; on any
        /// failure it returns null.
        /// </summary>
        public string PKLO0607A0_CopyOrderR1V1
              (string stringID,
               string stringConsigneeID,
               string stringTransDate,
               string[] stringInfo,
               out String stringStatus,
               out String[] stringOutputResult)
        {
            // The result is declared outside the try so the finally block can reach it.
            String actionStatus;
            try
            {
                objODBManager._stringCommand = "PKLO0607A0.Copy_order";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objDbParameter = new OracleParameter[18];

                objDbParameter[0] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                objDbParameter[0].Value = stringInfo[1];

                objDbParameter[1] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                objDbParameter[1].Value = stringID;

                objDbParameter[2] = new OracleParameter("p_consignee_id", OracleDbType.Varchar2);
                objDbParameter[2].Value = stringConsigneeID;

                objDbParameter[3] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // A transaction date such as "" or null falls to the else branch and is sent as
                // the current time. Any other value is converted, and a failed conversion returns
                // null.
                if (stringTransDate != "" && stringTransDate != null)
                {
                    objDbParameter[3].Value = objCommonFunction.ConvertToOracleDate
                                            (stringTransDate,
                                             stringInfo,
                                             out stringStatus,
                                             out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objDbParameter[3].Value = objCommonFunction.ConvertToOracleDate
                                            (System.DateTime.Now.ToString(),
                                             stringInfo,
                                             out stringStatus,
                                             out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // The gateway status, data source and module name are fixed. The module name here
                // is "Sales", while the POS method above sends "SALES".
                objDbParameter[4] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objDbParameter[4].Value = "UNSEND";

                objDbParameter[5] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objDbParameter[5].Value = "APPLICATION";

                objDbParameter[6] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objDbParameter[6].Value = stringInfo[3];

                objDbParameter[7] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objDbParameter[7].Value = stringInfo[2];

                // The created-on and modified-on values are each taken from a separate
                // DateTime.Now read and converted separately. Either conversion can stop the
                // method with null.
                objDbParameter[8] = new OracleParameter("g_created_on", OracleDbType.Date);
                objDbParameter[8].Value = objCommonFunction.ConvertToOracleDate
                                                        (System.DateTime.Now.ToString(),
                                                         stringInfo,
                                                         out stringStatus,
                                                         out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objDbParameter[9] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objDbParameter[9].Value = stringInfo[3];

                objDbParameter[10] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objDbParameter[10].Value = stringInfo[2];

                objDbParameter[11] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objDbParameter[11].Value = objCommonFunction.ConvertToOracleDate
                                                        (System.DateTime.Now.ToString(),
                                                         stringInfo,
                                                         out stringStatus,
                                                         out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objDbParameter[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objDbParameter[12].Value = "Sales";

                objDbParameter[13] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is passed as "N", the same value the other writing methods here send.
                objDbParameter[13].Value = "N";

                objDbParameter[14] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objDbParameter[14].Direction = ParameterDirection.InputOutput;
                objDbParameter[14].Value = stringErrorCode;

                objDbParameter[15] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objDbParameter[15].Direction = ParameterDirection.InputOutput;
                objDbParameter[15].Value = stringErrorMsg;

                objDbParameter[16] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objDbParameter[16].Direction = ParameterDirection.InputOutput;
                objDbParameter[16].Value = stringErrorDetails;

                // p_id is output-only with room for 4000 characters and no starting value. The
                // procedure fills it, and it is read back as the result.
                objDbParameter[17] = new OracleParameter("p_id", OracleDbType.Varchar2, 4000);
                objDbParameter[17].Direction = ParameterDirection.Output;

                actionStatus = objODBManager.SaveData
                                        (objDbParameter,
                                         stringInfo,
                                         out stringStatus,
                                         out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // This block is reached only when the status is SUCCESS, so the output value of
                // p_id always replaces SaveData's own return value.
                if (stringStatus == "SUCCESS")
                {
                    actionStatus = objDbParameter[17].Value.ToString();
                }

                return actionStatus;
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
                // Setting the local to null in finally does not change the value already taken by
                // the return statement.
                actionStatus = null;
            }
        }
        #endregion 

        #region PBL0138A1_GetSalesOrderListsR1V1

        /// <summary>
        /// Runs the paged enquiry PBL0138A1.get_sales_orders_enq and returns its rows as a DataSet.
        /// The total row count comes back through intTotal. Security filters from stringSecurity[1]
        /// and [2] are placed in front of the caller's condition before it is sent.
        /// </summary>
        public DataSet PBL0138A1_GetSalesOrderListsR1V1
                        (String[] stringSecurity,
                         string stringExpression,
                         string[] stringInfo,
                         Nullable<int> intRecordFrom,
                         Nullable<int> intRecordTo,
                         out int intTotal,
                         out String stringStatus,
                         out String[] stringOutputResult)
        {
            // These settings are made before the try, so they apply on every path through the
            // method.
            objODBManager._stringCommand = "PBL0138A1.get_sales_orders_enq";
            objODBManager._objCommandType = CommandType.StoredProcedure;

         
            DataSet dataSetVoyageList = new DataSet();
            OracleParameter[] objDbParameter;
            // intTotal is set to 0 first so it has a value on every return, including the null
            // returns and exception paths.
            intTotal = 0;
 
            try
            {
                // Each non-empty filter is placed in front of the current expression. For example,
                // with stringSecurity[1] = "A", stringSecurity[2] = "B" and an expression "X", the
                // result is "A X" and then "B A X". Both entries must be non-null, or Length
                // throws; that exception is caught below and the method returns null.
                if (stringSecurity[1].Length > 0)
                        stringExpression = stringSecurity[1] + " " + stringExpression;

                if (stringSecurity[2].Length > 0)
                        stringExpression = stringSecurity[2] + " " + stringExpression;

                objDbParameter = new OracleParameter[7];

                objDbParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objDbParameter[0].Value = stringInfo[1];
                // The record range is nullable, and the values are passed to the parameters
                // exactly as given.
                objDbParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objDbParameter[1].Value = intRecordFrom;
                objDbParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objDbParameter[2].Value = intRecordTo;
                objDbParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objDbParameter[3].Value = stringExpression;
                // p_count is an output parameter. Its starting value of intTotal (0) is set before
                // the call.
                objDbParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objDbParameter[4].Direction = ParameterDirection.Output;
                objDbParameter[4].Value = intTotal;
                // p_cursor is the ref-cursor output that carries the result rows back through
                // GetDataAdapter.
                objDbParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objDbParameter[5].Direction = ParameterDirection.Output;
                objDbParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objDbParameter[6].Direction = ParameterDirection.InputOutput;
                objDbParameter[6].Value = stringErrorMsg;

                // GetDataAdapter replaces the empty DataSet created above with the one it returns.
                dataSetVoyageList = objODBManager.GetDataAdapter
                                 (objDbParameter,
                                  stringInfo,
                                  out stringStatus,
                                  out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The count can only be read after the call has run. If its text does not parse as
                // an int, TryParse leaves intTotal at 0.
                int.TryParse(objDbParameter[4].Value.ToString(), out intTotal);

                return dataSetVoyageList;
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
            }
        }

        #endregion

        #region "PKLO0504B5_CancelSOStatusR1V1"

        /// <summary>
        /// Calls PKLO0504B5.cancel_sales_order_status for one id. It returns SaveData's string on
        /// success and null on a failed conversion, a failed save or an exception.
        /// </summary>
        public string PKLO0504B5_CancelSOStatusR1V1
              (string stringID,
               string[] stringInfo,
               out String stringStatus,
               out String[] stringOutputResult)

        {
            // A three-element array is assigned up front so the out parameter already has a value
            // before the later calls fill it.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B5.cancel_sales_order_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                
                // There are eight slots. Slot 0 takes the return value, which is created last, and
                // slots 1 to 7 hold the procedure arguments in order.
                OracleParameter[] objDbParameter = new OracleParameter[8];

                objDbParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objDbParameter[1].Value = stringInfo[1];

                objDbParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objDbParameter[2].Value = stringID;

                objDbParameter[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objDbParameter[3].Value = stringInfo[3];

                objDbParameter[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objDbParameter[4].Value = stringInfo[2];

                objDbParameter[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The modified-on value is the current time. A failed conversion returns null
                // before SaveData, although the finally block still disposes the connection.
                objDbParameter[5].Value = objCommonFunction.ConvertToOracleDate
                                                  (System.DateTime.Now.ToString(),
                                                   stringInfo,
                                                   out stringStatus,
                                                   out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;


                objDbParameter[6] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objDbParameter[6].Value = "N";

                objDbParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objDbParameter[7].Direction = ParameterDirection.InputOutput;
                objDbParameter[7].Value = stringErrorMsg;

                objDbParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objDbParameter[0].Direction = ParameterDirection.ReturnValue;

                // SaveData runs the command with this array, and its returned string is the
                // method's result when the status is SUCCESS.
                string actionStatus = objODBManager.SaveData(objDbParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objDbParameter = null;

                return actionStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;

            }
            finally
            {
                // The connection is disposed on every exit from this method, whether it succeeds,
                // fails or throws.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion


        #endregion
    }
}
