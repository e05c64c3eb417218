/*
 * Saves sales quotation data to Oracle through the shared objODBManager and objCommonFunction
 * helpers. One method runs a stored procedure that changes a quotation's approval status and
 * returns the id the procedure outputs. The other saves header, item and document rows in one
 * transaction, loading the stored record first when the first header row is not an insert. It also
 * rewrites the quotation id on new child rows to the database id returned for a header inserted in
 * the same call. Every step reports through stringStatus, and any value other than SUCCESS stops
 * the method at once.
 */
using Evtaren.G8.DbManager;

using System;

using System.Data;

using Oracle.DataAccess.Client;

using System.Collections.Specialized;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        #region Sales
        #region START // Sales Quotation
        /// <summary>
        /// Update the status of an quotation being created. The status will be update once
        /// the approval process is start, approved and rejected.
        /// </summary>
        /// <param name="stringId">String : QTN_ID</param>
        /// <param name="stringProcessStatus">String: approval status</param>
        /// <param name="stringApprovalRemarks">String: approval remarks</param>
        /// <param name="stringApprovalReason">String: approdal reasons</param>
        /// <param name="stringInfo">String: g_company_id, g_branch_id, g_created_by, g_created_at,
        /// g_created_date_time, g_modified_by, g_modified_at, g_modified_date_time</param>
        /// <param name="stringStatus">Output String: SUCESS or ERROR message</param>
        /// <param name="stringOutputResult">Output String : Database Status Code, Database Status Message</param>
        /// <returns>Success : return modification string.<br/>Failure : return null</returns>
        public string PKLO0207A1_UpdateProcessStatusR1V20(string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                // The stored procedure named here runs on the shared objODBManager, which SaveData
                // later executes with the parameter array built below.
                objODBManager._stringCommand = "PKLO0207A0.update_quotation_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //// Parameters
                //// returnValue, p_be_id = locationId, p_qtn_id = id, p_status = processStatus,
                //// g_modified_at = modified_at, g_modified_by = modified_by, g_modified_on = modified_on,
                //// p_approval_remarks = approvalRemarks, p_approval_reasons = approvalReasons, p_ret_id, p_error_code, p_error_msg, p_error_details
                OracleParameter[] objOParam = new OracleParameter[13];
                // stringInfo is read by position: slot 1 feeds p_be_id, slot 2 the modifier and
                // slot 3 the modified-at value. It must therefore have at least four slots, or the
                // IndexOutOfRangeException ends in the catch with a null return.
                objOParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOParam[1].Value = stringInfo[1];

                objOParam[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objOParam[2].Value = stringId;

                objOParam[3] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOParam[3].Value = stringProcessStatus;

                objOParam[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOParam[4].Value = stringInfo[3];

                objOParam[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOParam[5].Value = stringInfo[2];

                objOParam[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The modification time is the clock at call time, converted by
                // ConvertToOracleDate. That call also sets stringStatus and stringOutputResult, so
                // a failed conversion returns null before the procedure runs.
                objOParam[6].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOParam[7] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2);
                objOParam[7].Value = stringApprovalRemarks;

                objOParam[8] = new OracleParameter("p_approval_reasons", OracleDbType.Varchar2);
                objOParam[8].Value = stringApprovalReason;

                // Output and in-out Varchar2 parameters are given a size, which is the buffer
                // reserved for the text the procedure writes back.
                objOParam[9] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                objOParam[9].Direction = ParameterDirection.Output;

                objOParam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOParam[10].Direction = ParameterDirection.InputOutput;
                // The error parameters are in-out and start from the class's stringErrorCode,
                // stringErrorMsg and stringErrorDetails fields, so whatever those fields hold is
                // sent in to the procedure.
                objOParam[10].Value = stringErrorCode;

                objOParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOParam[11].Direction = ParameterDirection.InputOutput;
                objOParam[11].Value = stringErrorMsg;

                objOParam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOParam[12].Direction = ParameterDirection.InputOutput;
                objOParam[12].Value = stringErrorDetails;

                // The return-value parameter is built last but stored in slot 0, so it comes first
                // in the array handed to SaveData.
                objOParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOParam[0].Direction = ParameterDirection.ReturnValue;

                // SaveData runs the procedure and reports through stringStatus; any status other
                // than SUCCESS returns null and leaves the manager's status output for the caller.
                string stringRetId = objODBManager.SaveData(objOParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The result is read back from the p_ret_id output parameter once the procedure
                // has run.
                return Convert.ToString(objOParam[9].Value);
            }
            catch (Exception objException)
            {
                // Any exception, including one from a short stringInfo, goes to
                // objCommonFunction.Exception, which sets both out values, and the caller gets
                // null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Manipulate Quotation
        /// </summary>
        /// <param name="objDataSet">Quotation detail DataSet</param>
        /// <param name="objDatasetDefault">Default Column DataSet</param>
        /// <param name="stringInfo">User Information</param>
        /// <param name="stringStatus">Output String: SUCESS or ERROR message</param>
        /// <param name="stringOutputResult">Output String : Database Status Code, Database Status Message</param>
        /// <returns>Success        : returns string return of SUCCESS <br/> Failure       : returns the error status, or null on exception</returns>
        public string PBL0107_QtnManipulationR1V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOTransaction;
            DataSet objDataSetOld = null;
            DataRow objDataRow;
            // Maps each inserted header's qtn_id, as sent by the caller, to the primary id the
            // database returned. NameValueCollection joins the values of a repeated key with
            // commas.
            NameValueCollection objCollection = new NameValueCollection();
            string string_MasterId;
            string string_InsertTCProcedure;
            // Set once any header row is inserted; only after that do new child rows look up a new
            // master id.
            bool b_flagInsertInstance = false;

            try
            {
                // Any indicator but insert on the first quotation row causes the last stored record to
                // be loaded before saving.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Only the first header row decides whether the stored record is loaded. An
                    // empty or missing t1 throws, and the catch returns null.
                    objDataSetOld = PBL0105A1_GetContractLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The stored header, item and document tables are renamed t1, t2 and t3 to
                        // match the incoming dataset, then given any default columns they lack.
                        // This lets UpdatedRow compare old and new rows by table name.
                        objDataSetOld.Tables[0].TableName = "t1";
                        objDataSetOld.Tables[1].TableName = "t2";
                        objDataSetOld.Tables[2].TableName = "t3";
                        objDataSetOld.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Replaces the output array set by the load, so the load's result is not
                        // passed back to the caller.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                // Incoming rows are merged into the default-column dataset, and that dataset, not
                // objDataSet, is what the loop below saves.
                objDatasetDefault.Merge(objDataSet, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // All saves below run after this transaction is begun, and it is committed only
                // when every row succeeds. An early return skips the commit, and the finally block
                // still disposes the connection.
                objOTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Tables are handled by position: 0 is the header, 1 the items, 2 the documents,
                // and any further table matches no case and is skipped. Because position 0 is
                // processed first, new header ids are known before the child rows need them.
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    if (objDatasetDefault.Tables[i].Rows.Count > 0)
                    {
                        for (int int_LoopCounter = 0; int_LoopCounter < objDatasetDefault.Tables[i].Rows.Count; int_LoopCounter++)
                        {
                            objDataRow = objDatasetDefault.Tables[i].Rows[int_LoopCounter];
                            // Rows with an empty indicator, including a DBNull one (ToString turns
                            // it into an empty string), are not saved.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (i)
                                {
                                    case 0:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // For an update, UpdatedRow gets the new and stored
                                            // datasets, the table name and the key column, and may
                                            // replace the row through ref before its parameters
                                            // are built.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetOld, ref objDataRow, "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // The builder returns the parameters, which are set on
                                        // objODBManager, and the name of the procedure to run with
                                        // them.
                                        objODBManager.OraclParameters = PBL0105A0_QuotationR1V21(objDataRow, stringInfo, out string_InsertTCProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // stringPrimaryID is a class field, so it keeps the id of
                                        // the last header saved here, and that id is handed back
                                        // after commit.
                                        objODBManager.SaveData(string_InsertTCProcedure, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // Example: a new header sent with qtn_id TMP1 is saved
                                            // and the database returns Q100, so TMP1 is mapped to
                                            // Q100 for the child rows.
                                            objCollection.Add(objDataRow["qtn_id"].ToString(), stringPrimaryID);
                                            b_flagInsertInstance = true;
                                        }

                                        break;
                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetOld, ref objDataRow, "t2", "QTNI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // A new item that points at a header inserted in this call
                                        // gets that header's database id; in the example, an item
                                        // with qtn_id TMP1 is rewritten to Q100. Items whose
                                        // qtn_id is not in the map keep their value.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && b_flagInsertInstance)
                                        {
                                            string_MasterId = objDataRow["qtn_id"].ToString();
                                            if (objCollection[string_MasterId] != null)
                                                objDataRow["qtn_id"] = objCollection[string_MasterId];
                                        }
                                        objODBManager.OraclParameters = PBL0105A6_QuotationItemsRIV21(objDataRow, stringInfo, out string_InsertTCProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // Item and document saves use the SaveData overload
                                        // without a primary-id output, so stringPrimaryID keeps
                                        // the header's id.
                                        objODBManager.SaveData(string_InsertTCProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        break;
                                    case 2:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetOld, ref objDataRow, "t3", "QTNDOC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Same remapping as for items, so new documents attach to
                                        // a header inserted in this call.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && b_flagInsertInstance)
                                        {
                                            string_MasterId = objDataRow["qtn_id"].ToString();
                                            if (objCollection[string_MasterId] != null)
                                                objDataRow["qtn_id"] = objCollection[string_MasterId];
                                        }
                                        objODBManager.OraclParameters = PBL0105A8_QuotationDocumentRIV9(objDataRow, stringInfo, out string_InsertTCProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(string_InsertTCProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        break;
                                }
                            }
                        }
                    }
                }
                objOTransaction.Commit();
                // The single-slot output holds stringPrimaryID; if no header row was saved in this
                // call, it still holds whatever the field had before.
                stringOutputResult = new string[1];
                stringOutputResult[0] = stringPrimaryID;
                // stringStatus is SUCCESS here, set by the last save, or by OpenConnection when no
                // row was saved.
                return stringStatus;

            }
            catch (Exception objException)
            {
                // An exception skips the commit and is reported through
                // objCommonFunction.Exception, which sets both out values, and the method yields
                // null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every path, so the connection is disposed whether the method committed,
                // returned early or threw.
                objODBManager.DisposeConnection(stringInfo);
                objCollection = null;
                string_MasterId = null;
                string_InsertTCProcedure = null;
                objOTransaction = null;
                objDataRow = null;
                objDataSetOld = null;
            }
        }
        #endregion
        #endregion
    }
}
