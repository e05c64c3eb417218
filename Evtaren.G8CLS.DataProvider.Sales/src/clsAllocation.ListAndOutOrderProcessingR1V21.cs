/*
 * Builds Oracle stored-procedure calls for allocations and runs them through the shared
 * objODBManager and objCommonFunction members. PLO0501A6_ListAllocationR1V20 is a single paged
 * read: it fills a ten-entry parameter array, hands it to GetDataAdapter and reads the total count
 * back from an output parameter. The two PKWM0908 methods open a connection and begin one
 * transaction. They walk table 0 (keyed by ORD_ID) and table 1 (keyed by ALOC_ID and ALOCI_ID) row
 * by row, get a parameter array per row from a builder, store it in objODBManager.OraclParameters,
 * pass it to ConfirmData, and commit only after every row succeeds. A value read back from each
 * row's call is fed into the next row's builder through a ref argument, so rows must run in order
 * on one connection.
 */
#region Namespace Declaration
using System;
using System.Data.Common;
using Evtaren.G8.ServerEngine;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    #region clsAllocation
    /// <summary>
    /// Summary description for clsAllocation.
    /// </summary>
    public partial class clsAllocation
    {
        #region Function

        #region PLO0501A6_ListAllocationR1V20

        /// <summary>
        /// PLO0501A6_ListAllocationR1V20
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0501A6_ListAllocationR1V20(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The out values get defaults first, so intTotal is 0 and stringOutputResult is a
            // three-slot array on any path that does not overwrite them.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            intTotal = 0;
            try
            {
                // The command name and type are passed through objODBManager's fields rather than
                // as arguments, so these assignments must come before GetDataAdapter.
                objODBManager._stringCommand = "PLO0501A6.get_allocation_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOraclParameters = new OracleParameter[10];

                // stringInfo[1] feeds p_aloc_be_id; a stringInfo with fewer than two entries
                // throws IndexOutOfRangeException, which the general catch turns into a null
                // return.
                objOraclParameters[0] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                objOraclParameters[0].Value = stringInfo[1];

                // intRecordFrom and intRecordTo are sent as decimals in p_from_rec_no and
                // p_to_rec_no; the full match count comes back separately through p_count.
                objOraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                objOraclParameters[1].Value = intRecordFrom;

                objOraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                objOraclParameters[2].Value = intRecordTo;

                objOraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringExpression;

                objOraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringOrderby;

                // p_count is an output parameter; intTotal is read back from its Value after the
                // call, and the 0 assigned here is only a starting value.
                objOraclParameters[5] = new OracleParameter("p_count", OracleDbType.Decimal);
                objOraclParameters[5].Direction = ParameterDirection.Output;
                objOraclParameters[5].Value = intTotal;

                // The ref cursor output carries the rows that end up in the returned data set.
                objOraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[6].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput, seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails; the sizes 100 and 4000
                // cap how many characters the procedure can write back.
                objOraclParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorCode;

                objOraclParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[8].Direction = ParameterDirection.InputOutput;
                objOraclParameters[8].Value = stringErrorMsg;

                objOraclParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[9].Direction = ParameterDirection.InputOutput;
                objOraclParameters[9].Value = stringErrorDetails;

                // GetDataAdapter receives the whole array and sets stringStatus and
                // stringOutputResult; any status other than "SUCCESS" makes the method return
                // null, so callers must check stringStatus rather than rely on an empty data set.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // The count is parsed from the parameter's text; if that text is not a whole
                // number, for example "12.5", TryParse sets intTotal to 0 instead of throwing.
                int.TryParse(objOraclParameters[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (NullReferenceException objNRException)
            {
                // The exception goes to objCommonFunction.Exception, which fills stringStatus and
                // stringOutputResult; the method then returns null, the same as a non-SUCCESS
                // status.
                objCommonFunction.Exception(stringInfo, objNRException, out stringStatus, out stringOutputResult);
                objNRException = null;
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
                //do nothing   
            }

        }
        #endregion PLO0501A6_ListAllocationR1V20

        #region PKWM0908_AllocationProcessSummaryOutOrderR1V21

        /// <summary>
        /// PKWM0908_AllocationProcessSummaryOutOrderR1V21
        /// </summary>
        /// <param name="objDataset"></param>
        /// <param name="stringConfirmDate"></param>
        /// <param name="stringType"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PKWM0908_AllocationProcessSummaryOutOrderR1V21(DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            String stringCommandText;
            String stringSearchText = string.Empty;
            stringOutputResult = new string[3];
            OracleTransaction objOracleTransaction;
            // stringOrderId starts null, so the first row's builder call gets null and each later
            // row gets what the previous row read back from element 22.
            string stringOrderId = null;
            int intL;
            DataSet objDataSet = null;

            try
            {
                // The connection must be open before BeginTransaction on
                // objODBManager.objOraclConnection; if opening fails, the OpenConnection status is
                // returned and no transaction is started.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // One transaction spans every row of both tables, so the single Commit below
                // covers all ConfirmData calls together.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Only tables 0 and 1 are handled; the switch has no default, so any further table
                // is passed over, and a table with zero rows is skipped by the count check.
                for (int intK = 0; intK < objDataset.Tables.Count; intK++)
                {
                    if (objDataset.Tables[intK].Rows.Count > 0)
                    {
                        switch (intK)
                        {
                            // Table 0 rows need ORD_ID, QTY_BALANCE and QTY_TO_PICK columns, and
                            // the second ID is passed as null; a missing column throws
                            // ArgumentException, which the general catch turns into a null return.
                            case 0:
                                for (intL = 0; intL < objDataset.Tables[intK].Rows.Count; intL++)
                                {
                                    objODBManager.OraclParameters = PKWM0908A0_AllocationProcessSummaryOutOrderR1V10(objDataset.Tables[intK].Rows[intL]["ORD_ID"].ToString(), null, objDataset.Tables[intK].Rows[intL]["QTY_BALANCE"].ToString(), stringConfirmDate, stringType, objDataset.Tables[intK].Rows[intL]["QTY_TO_PICK"].ToString(), ref stringOrderId, out stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    // Each row is built, then confirmed; the first non-SUCCESS
                                    // status from either step is returned at once, leaving the
                                    // loop before Commit is reached.
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    stringSearchText = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    // Element 22 of the builder's array is read after ConfirmData
                                    // and passed in through the ref argument on the next row, so
                                    // rows depend on each other in table order and table 0 runs
                                    // before table 1.
                                    stringOrderId = ((OracleParameter)objODBManager.OraclParameters[22]).Value.ToString();
                                }
                                break;
                            // Table 1 rows supply ALOC_ID and ALOCI_ID as the two IDs; the value
                            // left by the last table-0 row carries into the first table-1 row.
                            case 1:
                                for (intL = 0; intL < objDataset.Tables[intK].Rows.Count; intL++)
                                {
                                    objODBManager.OraclParameters = PKWM0908A0_AllocationProcessSummaryOutOrderR1V10(objDataset.Tables[intK].Rows[intL]["ALOC_ID"].ToString(), objDataset.Tables[intK].Rows[intL]["ALOCI_ID"].ToString(), objDataset.Tables[intK].Rows[intL]["QTY_BALANCE"].ToString(), stringConfirmDate, stringType, objDataset.Tables[intK].Rows[intL]["QTY_TO_PICK"].ToString(), ref stringOrderId, out stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    stringSearchText = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    stringOrderId = ((OracleParameter)objODBManager.OraclParameters[22]).Value.ToString();
                                }
                                break;
                        }
                    }
                }
                // Reached only after every row of both tables passed; the status returned is from
                // the last ConfirmData, or from OpenConnection when no table had rows.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException objIOException)
            {
                // On an exception the status and result come from objCommonFunction.Exception and
                // the method returns null instead of the status string, so callers need to read
                // stringStatus.
                objCommonFunction.Exception(stringInfo, objIOException, out stringStatus, out stringOutputResult);
                objIOException = null;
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
                // Setting the parameter and the local to null does not touch the caller's data
                // set; DisposeConnection runs on every path, including the early returns and the
                // exception paths.
                objDataset = null;
                objDataSet = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion PKWM0908_AllocationProcessSummaryOutOrderR1V21

        #region PKWM0908_ProcessPickListGenerationR1V21

        /// <summary>
        /// PKWM0908_ProcessPickListGenerationR1V21
        /// </summary>
        /// <param name="objDataset"></param>
        /// <param name="stringConfirmDate"></param>
        /// <param name="stringType"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringReturnID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PKWM0908_ProcessPickListGenerationR1V21(DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo, out string stringReturnID, out string stringStatus, out string[] stringOutputResult)
        {
            String stringCommandText;
            String stringSearchText = string.Empty;
            stringOutputResult = new string[3];
            OracleTransaction objOracleTransaction;
            string stringOrderId = null;
            int intL;
            DataSet objDataSet = null;
            // stringReturnID starts empty and is overwritten for each row; its final value is the
            // p_ret_id of the last row processed, or empty when no row was processed.
            stringReturnID = string.Empty;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Same table walk as the summary method: tables 0 and 1 only, empty tables
                // skipped, every row of both tables inside one transaction.
                for (int intK = 0; intK < objDataset.Tables.Count; intK++)
                {
                    if (objDataset.Tables[intK].Rows.Count > 0)
                    {
                        switch (intK)
                        {
                            case 0:
                                for (intL = 0; intL < objDataset.Tables[intK].Rows.Count; intL++)
                                {
                                    // Besides ORD_ID, QTY_BALANCE and QTY_TO_PICK, rows here also
                                    // need an ORDER_TYPE column, which the builder sends as
                                    // p_order_type.
                                    objODBManager.OraclParameters = PKWM0908A0_ProcessPickListGenerationR1V21(objDataset.Tables[intK].Rows[intL]["ORD_ID"].ToString(), null, objDataset.Tables[intK].Rows[intL]["QTY_BALANCE"].ToString(), stringConfirmDate, stringType, objDataset.Tables[intK].Rows[intL]["QTY_TO_PICK"].ToString(), objDataset.Tables[intK].Rows[intL]["ORDER_TYPE"].ToString(), ref stringOrderId, out stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    stringSearchText = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    // Indexes 23 and 24 are p_batch_no and p_ret_id in the
                                    // builder's array; the batch number read back becomes the
                                    // input value of p_batch_no for the next row.
                                    stringOrderId = ((OracleParameter)objODBManager.OraclParameters[23]).Value.ToString();
                                    stringReturnID = ((OracleParameter)objODBManager.OraclParameters[24]).Value.ToString();
                                }
                                break;
                            case 1:
                                for (intL = 0; intL < objDataset.Tables[intK].Rows.Count; intL++)
                                {
                                    // ALOC_ID and ALOCI_ID fill p_id and p_id_1; the batch number
                                    // from the last table-0 row carries over to the first row
                                    // here.
                                    objODBManager.OraclParameters = PKWM0908A0_ProcessPickListGenerationR1V21(objDataset.Tables[intK].Rows[intL]["ALOC_ID"].ToString(), objDataset.Tables[intK].Rows[intL]["ALOCI_ID"].ToString(), objDataset.Tables[intK].Rows[intL]["QTY_BALANCE"].ToString(), stringConfirmDate, stringType, objDataset.Tables[intK].Rows[intL]["QTY_TO_PICK"].ToString(), objDataset.Tables[intK].Rows[intL]["ORDER_TYPE"].ToString(), ref stringOrderId, out stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    stringSearchText = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    stringOrderId = ((OracleParameter)objODBManager.OraclParameters[23]).Value.ToString();
                                    stringReturnID = ((OracleParameter)objODBManager.OraclParameters[24]).Value.ToString();
                                }
                                break;
                        }
                    }
                }
                // The commit covers all rows of both tables; any early return above skips it.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException objIOException)
            {
                objCommonFunction.Exception(stringInfo, objIOException, out stringStatus, out stringOutputResult);
                objIOException = null;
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
                objDataset = null;
                objDataSet = null;
                objODBManager.DisposeConnection(stringInfo);
            }

        }
        #endregion PKWM0908_ProcessPickListGenerationR1V21

        #region PKWM0908A0_ProcessPickListGenerationR1V21

        /// <summary>
        /// PKWM0908A0_ProcessPickListGenerationR1V21
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringID2"></param>
        /// <param name="stringQty"></param>
        /// <param name="stringConfirmDate"></param>
        /// <param name="stringType"></param>
        /// <param name="stringPickQty"></param>
        /// <param name="stringOrderType"></param>
        /// <param name="stringBatchNo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PKWM0908A0_ProcessPickListGenerationR1V21(string stringID, string stringID2, string stringQty, string stringConfirmDate, string stringType, string stringPickQty, string stringOrderType, ref string stringBatchNo, out string stringCommandText, string[] stringInfo,  out string stringStatus, out string[] stringOutputResult)
        {
            // Builds the 25-entry parameter array for PKWM0908A0.process_pick_list_generation
            // without running it; the caller stores the array in objODBManager.OraclParameters and
            // passes it to ConfirmData.
            stringOutputResult = new string[3];
            stringCommandText = "PKWM0908A0.process_pick_list_generation";
            try
            {
                // This sets the shared command name on objODBManager, so building must happen just
                // before the caller runs ConfirmData for the same row.
                objODBManager._stringCommand = "PKWM0908A0.process_pick_list_generation";
                OracleParameter[] objOraclParameters = new OracleParameter[25];

                // stringInfo[1] becomes p_be_id, stringInfo[3] the created-at and modified-at
                // values and stringInfo[2] the created-by and modified-by values, so stringInfo
                // needs at least four entries.
                objOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[0].Value = stringInfo[1];

                objOraclParameters[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringID;

                objOraclParameters[2] = new OracleParameter("p_id_1", OracleDbType.Varchar2);
                objOraclParameters[2].Value = stringID2;

                objOraclParameters[3] = new OracleParameter("p_cancel_qty", OracleDbType.Double);
                if (stringQty != null && stringQty != "")
                    objOraclParameters[3].Value = Convert.ToDouble(stringQty);
                else
                    objOraclParameters[3].Value = null;

                objOraclParameters[4] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // Only a null confirm date skips conversion; an empty string still goes through
                // ConvertToOracleDate, and a failed conversion returns null with the status that
                // call set.
                if (stringConfirmDate != null)
                {
                    objOraclParameters[4].Value = objCommonFunction.ConvertToOracleDate(stringConfirmDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclParameters[4].Value = null;

                // p_gw_status, g_data_source, g_module_name and p_update_id are fixed values on
                // every call, independent of the row.
                objOraclParameters[5] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[5].Value = "UNSEND";

                objOraclParameters[6] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[6].Value = "APPLICATION";

                objOraclParameters[7] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOraclParameters[7].Value = stringInfo[3];

                objOraclParameters[8] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOraclParameters[8].Value = stringInfo[2];

                // The current time is formatted as text and converted back to an Oracle date, once
                // for g_created_on and again for g_modified_on, so the two can differ slightly;
                // the stringStatus left by the second conversion is what the caller checks.
                objOraclParameters[9] = new OracleParameter("g_created_on", OracleDbType.Date);
                objOraclParameters[9].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[10] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraclParameters[10].Value = stringInfo[3];

                objOraclParameters[11] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraclParameters[11].Value = stringInfo[2];

                objOraclParameters[12] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOraclParameters[12].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[13] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraclParameters[13].Value = stringType;

                // p_pick_qty follows the same null-or-empty rule and parsing as p_cancel_qty.
                objOraclParameters[14] = new OracleParameter("p_pick_qty", OracleDbType.Double);
                if (stringPickQty != null && stringPickQty != "")
                    objOraclParameters[14].Value = Convert.ToDouble(stringPickQty);
                else
                    objOraclParameters[14].Value = null;

                objOraclParameters[15] = new OracleParameter("p_order_type", OracleDbType.Varchar2);
                objOraclParameters[15].Value = stringOrderType;

                objOraclParameters[16] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[16].Value = "SALES";

                objOraclParameters[17] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[17].Value = "Y";

                objOraclParameters[18] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[18].Value = null;

                // p_commit is sent as "N" while the wrapping methods commit their own transaction
                // once after all rows.
                objOraclParameters[19] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[19].Value = "N";


                // The error parameters are InputOutput, seeded from the class fields, with 100 and
                // 4000 as the room for returned text.
                objOraclParameters[20] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[20].Direction = ParameterDirection.InputOutput;
                objOraclParameters[20].Value = stringErrorCode;

                objOraclParameters[21] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[21].Direction = ParameterDirection.InputOutput;
                objOraclParameters[21].Value = stringErrorMsg;

                objOraclParameters[22] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[22].Direction = ParameterDirection.InputOutput;
                objOraclParameters[22].Value = stringErrorDetails;

                // p_batch_no is sent with the value passed by ref; this method does not change
                // stringBatchNo, and the caller takes the returned value from index 23 instead.
                objOraclParameters[23] = new OracleParameter("p_batch_no", OracleDbType.Varchar2,4000);
                objOraclParameters[23].Direction = ParameterDirection.InputOutput;
                objOraclParameters[23].Value = stringBatchNo;

                // p_ret_id is only declared with direction and size; the caller reads whatever
                // comes back at index 24 after ConfirmData.
                objOraclParameters[24] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                objOraclParameters[24].Direction = ParameterDirection.InputOutput;

                return objOraclParameters;
            }
            catch (NullReferenceException objNRException)
            {
                // Exceptions give a null array; the callers check stringStatus right after
                // building and return, so the null array is never passed to ConfirmData.
                objCommonFunction.Exception(stringInfo, objNRException, out stringStatus, out stringOutputResult);
                objNRException = null;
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
                //do nothing
            }
        }
        #endregion PKWM0908A0_ProcessPickListGenerationR1V21

        #endregion Function
    }
    #endregion clsAllocation
}
