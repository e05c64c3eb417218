/*
 * Writes sales-order changes to Oracle and records approval decisions, using the shared
 * objODBManager connection and its OraclParameters slot as the hand-off between builder methods
 * and save calls. The two dataset methods open a connection, begin a transaction, and walk tables
 * and rows. For each row with a DML indicator they build a statement with a per-table builder and
 * pass it to SaveData. They commit only after every save reports "SUCCESS". All three methods
 * report failure through stringStatus, return null after an exception, and dispose the connection
 * in finally.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Saves changed rows from table index 0 only; rows in other tables are visited but match
        /// no switch case. It returns the last SaveData status, or the first non-"SUCCESS" status
        /// it meets.
        /// </summary>
        public string PLO0401_UpdateOrderItemsR1V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = "";
            stringOutputResult = new string[3];
            string stringPrepareSQL;
            OracleTransaction objOracleTransaction;

            try
            {
                // OpenConnection must run first because BeginTransaction below uses
                // objODBManager.objOraclConnection, which the open call prepares.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                //Transaction Header table
                for (int i = 0; i < objDataset.Tables.Count; i++)
                {
                    for (int j = 0; j < objDataset.Tables[i].Rows.Count; j++)
                    {
                        // Rows with an empty DML_INDICATOR are unchanged and are skipped, so no
                        // statement is built for them.
                        if (objDataset.Tables[i].Rows[j]["DML_INDICATOR"].ToString() != "")
                        {
                            switch (i)
                            {
                                case 0:
                                    // The builder stores its parameters on
                                    // objODBManager.OraclParameters and returns the SQL text,
                                    // which the SaveData call on the next line reads together with
                                    // those parameters. The two calls must therefore stay in this
                                    // order.
                                    objODBManager.OraclParameters = PBL0133A2_OrderItemR2V21(objDataset.Tables[i].Rows[j], stringInfo, out stringPrepareSQL, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringPrepareSQL, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                            }
                        }
                    }
                }
                objOracleTransaction.Commit();
                // stringReturn receives a copy of the status, but the method returns stringStatus
                // directly.
                stringReturn = stringStatus;
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The Exception helper fills stringStatus and stringOutputResult, so callers must
                // read those out values when the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every path, including the early returns inside the
                // loops.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        
        /// <summary>
        /// Records an approval decision for one order through the
        /// PKWM0908A0.so_approve_status_update stored procedure. On success it returns
        /// stringStatus. When the date conversion or the save fails, or an exception is thrown, it
        /// returns null.
        /// </summary>
        public string PKWM0908A0_SOApproveStatusUpdateR1V21(string stringOrdID,
                                            string stringApprovalStatus,
                                            string stringApprovalReason,
                                            string stringApprovalRemarks,
                                            string stringPartialDeliverFalg,
                                            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                //prepare oracle stored co-ordinates
                objODBManager._stringCommand = "PKWM0908A0.so_approve_status_update";
                // The command text and command type are set on the shared manager, and the
                // parameter-array overload of SaveData below reads them from there.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] oraParam = new OracleParameter[14];
                // stringInfo is read by position: [1] is bound to p_be_id, [2] to g_modified_by
                // and [3] to g_modified_at.
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2); oraParam[2].Value = stringOrdID;
                oraParam[3] = new OracleParameter("p_approval_status", OracleDbType.Varchar2); oraParam[3].Value = stringApprovalStatus;
                oraParam[4] = new OracleParameter("p_approval_rason", OracleDbType.Varchar2); oraParam[4].Value = stringApprovalReason;
                oraParam[5] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2); oraParam[5].Value = stringApprovalRemarks;
                oraParam[6] = new OracleParameter("p_partial_deliver_flag", OracleDbType.Varchar2); oraParam[6].Value = stringPartialDeliverFalg;
                oraParam[7] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); oraParam[7].Value = stringInfo[3];
                oraParam[8] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); oraParam[8].Value = stringInfo[2];
                // The modification date is the current local time converted by
                // ConvertToOracleDate. If that conversion does not report "SUCCESS", the method
                // returns null before anything is saved.
                oraParam[9] = new OracleParameter("g_modified_on", OracleDbType.Date); oraParam[9].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                // The literal "N" is passed as p_commit.
                oraParam[10] = new OracleParameter("p_commit", OracleDbType.Varchar2); oraParam[10].Value = @"N";
                // The three error parameters are InputOutput. They are seeded from the class
                // fields stringErrorCode, stringErrorMsg and stringErrorDetails, with sizes of
                // 100, 4000 and 4000 characters.
                oraParam[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); oraParam[11].Direction = ParameterDirection.InputOutput; oraParam[11].Value = stringErrorCode;
                oraParam[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oraParam[12].Direction = ParameterDirection.InputOutput; oraParam[12].Value = stringErrorMsg;
                oraParam[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); oraParam[13].Direction = ParameterDirection.InputOutput; oraParam[13].Value = stringErrorDetails;
                // The function result parameter is created last but placed at index 0, ahead of
                // the thirteen procedure arguments.
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); oraParam[0].Direction = ParameterDirection.ReturnValue;
                //end prepare oracle stored co-ordinates
                string stringPrepareSQL = objODBManager.SaveData(oraParam, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                oraParam = null;
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Saves an order header (table index 0), its items (1), payment details (2) and
        /// cost-centre rows (3) in one transaction, then runs the approval validation. On success,
        /// stringOutputResult[0] carries the header key and [1] carries the validation value.
        /// </summary>
        public string PBL0133_OrdersManipulationR2V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection nvcOldNewRecord = new NameValueCollection();
            string stringOrgID;
            string stringReturnValue = string.Empty;
            string stringPrepareSQL;
            DataSet objDatasetLastRecord = null;
            string stringCommandReturnValue = string.Empty;
            bool booleanOut = true;
            // This initial five-element array is replaced by the result of Select for each table.
            DataRow[] dRow = new DataRow[5];
            DataRow dr;
            bool booleanHeaderPID = false;
            stringOutputResult = new string[3];
            OracleTransaction objOracleTransaction;
            string stringReturnNumbers = string.Empty;
            bool booleanRowDelete = false;

            try
            {
                // The last stored record is loaded unless the header row is an insert, so that
                // UpdatedRow has it to rebuild update rows against.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The last stored version of the order is fetched by ORD_ID with the "OUT"
                    // argument, and its four tables are renamed t1 to t4 so that UpdatedRow can
                    // find them by name. Defaults are merged in afterwards.
                    objDatasetLastRecord = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        objDatasetLastRecord.Tables[0].TableName = "t1"; objDatasetLastRecord.Tables[1].TableName = "t2"; objDatasetLastRecord.Tables[2].TableName = "t3"; objDatasetLastRecord.Tables[3].TableName = "t4";
                        objDatasetLastRecord.Merge(objDatasetDefault);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // Incoming rows are merged into the defaults dataset, and the loop works only on
                // that merged set. Under DataSet.Merge, rows that match on a primary key are
                // overwritten and all other rows are appended.
                objDatasetDefault.Merge(objDataSet);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                //Transaction Header table
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    // After any header, item, payment or cost-centre save returns something other
                    // than "SUCCESS", booleanOut becomes false. All later rows and tables are then
                    // skipped, and the method returns before the approval check and the commit.
                    if (objDatasetDefault.Tables[i].Rows.Count > 0 && booleanOut)
                    {
                        dRow = objDatasetDefault.Tables[i].Select("", "DML_INDICATOR ASC");
                        for (int j = 0; j < dRow.Length; j++)
                        {
                            dr = dRow[j];
                            if (dr["dml_indicator"].ToString() != "" && booleanOut)
                            {
                                switch (i)
                                {
                                    case 0:
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            // Update rows are rebuilt through UpdatedRow, which
                                            // receives the incoming set, the last stored record,
                                            // the table name and the key column, and changes dr by
                                            // reference before the builder reads it.
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetLastRecord, ref dr, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR1V21(dr, stringInfo, out stringPrepareSQL, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                        // This SaveData overload also returns the generated header
                                        // key through the field stringPrimaryID. The method later
                                        // reports that key in stringOutputResult[0].
                                        stringReturnNumbers = objODBManager.SaveData(stringPrepareSQL, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;

                                        if (stringReturnNumbers == "SUCCESS")
                                        {
                                            if (dr["dml_indicator"].ToString() == "I")
                                            {
                                                // The client-side ORD_ID of an inserted header is
                                                // mapped to the generated key. Example: a header
                                                // sent with ORD_ID "A" and saved as "1050" causes
                                                // child insert rows carrying "A" to be rewritten to
                                                // "1050".
                                                nvcOldNewRecord.Add(dr["ORD_ID"].ToString(), stringPrimaryID);
                                                stringOrgID = stringPrimaryID;
                                                booleanOut = true;
                                                booleanHeaderPID = true;
                                            }
                                        }
                                        else
                                        {
                                            stringReturnValue = stringReturnNumbers;
                                            booleanOut = false;
                                        }
                                        break;
                                    case 1:
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetLastRecord, ref dr, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Child rows are re-keyed only for inserts, only after a
                                        // header insert in this call, and only when their ORD_ID
                                        // has a mapping; every other child row keeps its ORD_ID.
                                        if (dr["dml_indicator"].ToString() == "I" && booleanHeaderPID)
                                        {
                                            stringOrgID = dr["ORD_ID"].ToString();
                                            if (nvcOldNewRecord[stringOrgID] != null)
                                                dr["ORD_ID"] = nvcOldNewRecord[stringOrgID];
                                        }
                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR1V21(dr, stringInfo, out stringPrepareSQL, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                        stringReturnValue = objODBManager.SaveData(stringPrepareSQL, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringReturnValue != "SUCCESS")
                                            booleanOut = false;

                                        // booleanRowDelete becomes true once any item row is
                                        // inserted or updated. The approval validation after the
                                        // loop runs only in that case.
                                        if (dr["dml_indicator"].ToString() != "D")
                                            booleanRowDelete = true;
                                        break;
                                    case 2:
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetLastRecord, ref dr, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        if (dr["dml_indicator"].ToString() == "I" && booleanHeaderPID)
                                        {
                                            stringOrgID = dr["ORD_ID"].ToString();
                                            if (nvcOldNewRecord[stringOrgID] != null)
                                                dr["ORD_ID"] = nvcOldNewRecord[stringOrgID];
                                        }
                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(dr, stringInfo, out stringPrepareSQL, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                        stringReturnValue = objODBManager.SaveData(stringPrepareSQL, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringReturnValue != "SUCCESS")
                                            booleanOut = false;
                                        break;
                                    case 3:
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetLastRecord, ref dr, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        if (dr["dml_indicator"].ToString() == "I" && booleanHeaderPID)
                                        {
                                            stringOrgID = dr["ORD_ID"].ToString();
                                            if (nvcOldNewRecord[stringOrgID] != null)
                                                dr["ORD_ID"] = nvcOldNewRecord[stringOrgID];
                                        }
                                        objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(dr, stringInfo, out stringPrepareSQL, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                        stringReturnValue = objODBManager.SaveData(stringPrepareSQL, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringReturnValue != "SUCCESS")
                                            booleanOut = false;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }

                // A save that reported something other than "SUCCESS" ends the method here, and
                // that value is returned as the status.
                if (!booleanOut)
                {
                    stringStatus = stringReturnValue;
                    return stringStatus;
                }

                //----Apprvoal -Order Approval Validation
                if (booleanRowDelete && objDatasetDefault.Tables[0].Rows.Count > 0)
                {
                    // The validation builder reads the first header row of the merged set and
                    // stores its parameters on OraclParameters. ConfirmData then runs with those
                    // parameters.
                    objODBManager.OraclParameters = PKWM0908A0_SOApprovalBValidationR1V1(objDatasetDefault.Tables[0].Rows[0], stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    stringReturnValue = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                    // The value at parameter index 8 is kept only when it is non-null and its text
                    // is not "null"; otherwise stringCommandReturnValue stays empty.
                    if (((OracleParameter)objODBManager.OraclParameters[8]).Value != null)
                        if (((OracleParameter)objODBManager.OraclParameters[8]).Value.ToString() != "null")
                        {
                            stringCommandReturnValue = ((OracleParameter)objODBManager.OraclParameters[8]).Value.ToString();
                        }
                }
                objOracleTransaction.Commit();
                // The output array is recreated so that values left by earlier calls do not carry
                // over. Index 2 stays null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringCommandReturnValue;
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                nvcOldNewRecord = null;
                stringReturnValue = null;
                stringOrgID = null;
                objOracleTransaction = null;
                dr = null;
                objDatasetLastRecord = null;

            }
        }
            
    }
}
