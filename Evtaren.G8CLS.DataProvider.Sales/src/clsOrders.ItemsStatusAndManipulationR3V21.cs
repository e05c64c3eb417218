/*
 * Writes sales order data to an Oracle database through the shared objODBManager connection.
 * PBL0133_OrdersManipulationR3V21 merges incoming changes into a default dataset and saves an
 * order, its items, payment details and cost centers in one transaction. It gives new child rows
 * the key generated for a newly inserted order and can run an approval validation before
 * committing. PLO0401_UpdateOrderItemsR2V21 saves the first table's flagged rows in its own
 * transaction, and PKWM0908A0_UpdateOrderStatusR2V21 calls one stored procedure and reads back an
 * approval status. Each method reports its outcome through stringStatus, where "SUCCESS" means it
 * went through, and disposes the connection in finally.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Sql;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;


namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Saves flagged rows of objDataset's first table inside one transaction. Rows whose
        /// DML_INDICATOR is empty are skipped. Rows of later tables are walked but match no case,
        /// so nothing is saved for them. The first failing status is returned at once, before the
        /// commit.
        /// </summary>
        public string PLO0401_UpdateOrderItemsR2V21(System.Data.DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string STR_RETURN = "";
            stringOutputResult = new string[3];

            string strCriteria;

            OracleTransaction objOraclTransaction;

            try
            {
                // The connection must be open before BeginTransaction below, because the
                // transaction is taken from objODBManager.objOraclConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
               
                for (int i = 0; i < objDataset.Tables.Count; i++)
                {
                    for (int j = 0; j < objDataset.Tables[i].Rows.Count; j++)
                    {
                        if (objDataset.Tables[i].Rows[j]["DML_INDICATOR"].ToString() != "")
                        {
                            switch (i)
                            {
                                case 0:
                                    // The parameter list is stored on objODBManager before
                                    // SaveData is called with strCriteria, so these two calls must
                                    // stay in this order.
                                    objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(objDataset.Tables[i].Rows[j], stringInfo, out strCriteria, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;

                                    objODBManager.SaveData(strCriteria, stringInfo, out stringStatus, out stringOutputResult);

                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;

                                    break;
                            }
                        }
                    }
                }
                
                // Reached only when every flagged row saved with "SUCCESS". stringStatus then
                // holds the status of the last save or, with no flagged rows, that of
                // OpenConnection.
                objOraclTransaction.Commit();

                STR_RETURN = stringStatus;

                return stringStatus;
            }
            catch (Exception O_EXCEP)
            {
                // On any exception, objCommonFunction.Exception fills stringStatus and
                // stringOutputResult and the method returns null, so callers must read
                // stringStatus rather than the return value.
                objCommonFunction.Exception(stringInfo, O_EXCEP, out stringStatus, out stringOutputResult);

                O_EXCEP = null;

                return null;
            }
            finally
            {
                // Runs on every path, including the early returns, so the connection is released
                // whether or not the commit was reached.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        
        
        
        /// <summary>
        /// Sets an order's process status and partial delivery flag through the stored procedure
        /// PKWM0908A0.update_order_status and returns the procedure's approval status in
        /// stringApprovalStatus. Every failure path returns null, with stringStatus carrying the
        /// reason, so callers should test stringStatus. stringApprovalStatus starts empty and stays
        /// empty unless the call succeeds and the procedure fills it.
        /// </summary>
        public string PKWM0908A0_UpdateOrderStatusR2V21(string stringID, string stringProcessStatus, string stringPartialDeliverFalg,
                                                        string[] stringInfo, out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            stringApprovalStatus = string.Empty;

            try
            {
                // The procedure name and StoredProcedure type are stored on objODBManager before
                // the parameters are built, and SaveData below is given only the parameter array.
                objODBManager._stringCommand = "PKWM0908A0.update_order_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraParam = new OracleParameter[12];

                // stringInfo must hold at least four entries. Index 1 fills p_be_id, index 2 fills
                // g_modified_by and index 3 fills g_modified_at.
                objOraParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[0].Value = stringInfo[1];

                objOraParam[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParam[1].Value = stringID;

                objOraParam[2] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraParam[2].Value = stringProcessStatus;

                objOraParam[3] = new OracleParameter("p_partial_deliver_flag", OracleDbType.Varchar2);
                objOraParam[3].Value = stringPartialDeliverFalg;

                objOraParam[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraParam[4].Value = stringInfo[3];

                objOraParam[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraParam[5].Value = stringInfo[2];

                objOraParam[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The current local time is turned into text and then converted. If that
                // conversion does not report "SUCCESS", the method returns null before any
                // database call and keeps the conversion's status.
                objOraParam[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOraParam[7] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[7].Value = "N";

                // The three error parameters are InputOutput with fixed sizes of 100, 4000 and
                // 4000 characters, which bound how much text the procedure can write back into
                // them.
                objOraParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[8].Direction = ParameterDirection.InputOutput;
                objOraParam[8].Value = stringErrorCode;

                objOraParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[9].Direction = ParameterDirection.InputOutput;
                objOraParam[9].Value = stringErrorMsg;

                objOraParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[10].Direction = ParameterDirection.InputOutput;
                objOraParam[10].Value = stringErrorDetails;

                // Size 950 caps the approval status text the procedure can return. Its input value
                // is the empty stringApprovalStatus.
                objOraParam[11] = new OracleParameter("p_approval_status", OracleDbType.Varchar2, 950);
                objOraParam[11].Direction = ParameterDirection.InputOutput;
                objOraParam[11].Value = stringApprovalStatus;

                string strResult = objODBManager.SaveData(objOraParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The value is copied only when it is not null and its text is not the literal
                // "null", so a missing result leaves stringApprovalStatus empty.
                if (objOraParam[11].Value != null && objOraParam[11].Value.ToString() != "null")
                    stringApprovalStatus = objOraParam[11].Value.ToString();

                objOraParam = null;
                
                return stringStatus;
            }
            catch (Exception O_EXCEP)
            {
                objCommonFunction.Exception(stringInfo, O_EXCEP, out stringStatus, out stringOutputResult);

                O_EXCEP = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Saves an order and its child rows in one transaction, with the row kind fixed by table
        /// position: table 0 uses PBL0133A0_OrdersR2V21, 1 the item builder, 2 payment details and
        /// 3 cost centers. Incoming rows are merged into objDatasetDefault and saved per table in
        /// DML_INDICATOR order. Keys generated for new order rows are passed on to new child rows.
        /// On success, stringOutputResult[0] holds stringPrimaryID and [1] the approval result, if
        /// any.
        /// </summary>
        public string PBL0133_OrdersManipulationR3V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps the ORD_ID that a new order row carried before its insert to the primary key
            // SaveData returned for it. Child inserts look up their ORD_ID here.
            NameValueCollection objNVC = new NameValueCollection();
            string stringRefOrdID;
            string stringID = string.Empty;
            string strCriteria;
            string stringResult = string.Empty;

            stringOutputResult = new string[3];

            bool blnResult = true;
            bool blnNewRecord = false;

            OracleTransaction objOraclTransaction;
            
            System.Data.DataRow objDR;
            DataSet objDSLastRecord = null;
            System.Data.DataRow[] drRows = new DataRow[5];

            string strOutResult = string.Empty;
            bool blnIsDeleteOperation = false;

            try
            {
                // objDataSet must have a table named t1 with at least one row; otherwise this line
                // throws and the catch returns null.
                if(objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Unless it is an insert, the last stored record is loaded so that UpdatedRow
                    // has it for the "U" rows. Only the first t1 row's indicator decides this. If
                    // it is "I", objDSLastRecord stays null.
                    objDSLastRecord = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString() , "OUT" , stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The first four returned tables are renamed t1 to t4 so that Merge lines
                        // them up with objDatasetDefault's tables by name and UpdatedRow finds
                        // them under those names. Fewer than four tables would throw here.
                        objDSLastRecord.Tables[0].TableName = "t1";
                        objDSLastRecord.Tables[1].TableName = "t2";
                        objDSLastRecord.Tables[2].TableName = "t3";
                        objDSLastRecord.Tables[3].TableName = "t4";

                        // MissingSchemaAction.Add adds tables or columns found only in
                        // objDatasetDefault. Because preserveChanges is false, incoming values
                        // replace those of rows matched by primary key.
                        objDSLastRecord.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // The output array filled while loading the last record is discarded, so
                        // its contents do not reach this method's result.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // The caller's changes are merged into objDatasetDefault, and from here on only
                // objDatasetDefault is walked. objDataSet is still passed to UpdatedRow.
                objDatasetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                
                // Tables are visited by position, so order rows in table 0 are saved before the
                // child tables that need their new keys.
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    // Once any save has returned a result other than "SUCCESS", blnResult stays
                    // false. Every remaining table and row is then skipped, and the method returns
                    // before the approval step and the commit.
                    if (objDatasetDefault.Tables[i].Rows.Count > 0 && blnResult)
                    {
                        drRows = objDatasetDefault.Tables[i].Select("", "DML_INDICATOR ASC");

                        for (int j = 0; j < drRows.Length; j++)
                        {
                            objDR = drRows[j];

                            if (objDR["dml_indicator"].ToString() != "" && blnResult)
                            {
                                switch (i)
                                {
                                    case 0:
                                        if (objDR["dml_indicator"].ToString() == "U")
                                        {
                                            // UpdatedRow is given the incoming set, the last
                                            // stored record, the table name and its key column,
                                            // and it can replace objDR through ref. The row that
                                            // gets saved is the one it leaves there.
                                            objCommonFunction.UpdatedRow(objDataSet, objDSLastRecord, ref objDR, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        objODBManager.OraclParameters = PBL0133A0_OrdersR2V21(objDR, stringInfo, out strCriteria, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // This overload also sets stringPrimaryID. A non-SUCCESS
                                        // stringStatus returns at once, while a non-SUCCESS
                                        // stringResult only clears blnResult and is reported after
                                        // the loops.
                                        stringResult = objODBManager.SaveData(strCriteria, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        if (stringResult=="SUCCESS" && objDR["dml_indicator"].ToString() == "I")
                                        {
                                            // Example: an order inserted with ORD_ID "-1" gets key
                                            // "5021" back, and a later item insert with ORD_ID
                                            // "-1" is saved with "5021". Add appends on a
                                            // duplicate key, so two order rows sharing one ORD_ID
                                            // would yield a comma-joined value.
                                            objNVC.Add(objDR["ORD_ID"].ToString(), stringPrimaryID);
                                            stringID = stringPrimaryID;

                                            blnResult = true;
                                            blnNewRecord = true;
                                        }                                        
                                        else if (stringResult != "SUCCESS")
                                            blnResult = false;

                                        break;

                                    case 1:
                                        if (objDR["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDSLastRecord, ref objDR, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // Only inserts are remapped, and only if an order row was
                                        // inserted earlier in this call. Table 0 is processed
                                        // first, so the map is complete by now. A child ORD_ID
                                        // with no entry in objNVC is saved unchanged.
                                        if (objDR["dml_indicator"].ToString() == "I" && blnNewRecord)
                                        {
                                            stringRefOrdID = objDR["ORD_ID"].ToString();

                                            if (objNVC[stringRefOrdID] != null)
                                                objDR["ORD_ID"] = objNVC[stringRefOrdID];
                                        }

                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR1V21(objDR, stringInfo, out strCriteria, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        stringResult = objODBManager.SaveData(strCriteria, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        if (stringResult != "SUCCESS")
                                            blnResult = false;

                                        if (objDR["dml_indicator"].ToString() != "D")
                                            blnIsDeleteOperation = true;

                                        break;

                                    case 2:
                                        if (objDR["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDSLastRecord, ref objDR, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // Payment detail inserts are remapped the same way as item
                                        // rows.
                                        if (objDR["dml_indicator"].ToString() == "I" && blnNewRecord)
                                        {
                                            stringRefOrdID = objDR["ORD_ID"].ToString();

                                            if (objNVC[stringRefOrdID] != null)
                                                objDR["ORD_ID"] = objNVC[stringRefOrdID];
                                        }

                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(objDR, stringInfo, out strCriteria, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        stringResult = objODBManager.SaveData(strCriteria, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        if (stringResult != "SUCCESS")
                                            blnResult = false;

                                        break;

                                    case 3:
                                        if (objDR["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDSLastRecord, ref objDR, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // Cost center inserts are remapped the same way as item
                                        // rows.
                                        if (objDR["dml_indicator"].ToString() == "I" && blnNewRecord)
                                        {
                                            stringRefOrdID = objDR["ORD_ID"].ToString();

                                            if (objNVC[stringRefOrdID] != null)
                                                objDR["ORD_ID"] = objNVC[stringRefOrdID];
                                        }

                                        objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(objDR, stringInfo, out strCriteria, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        stringResult = objODBManager.SaveData(strCriteria, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        if (stringResult != "SUCCESS")
                                            blnResult = false;

                                        break;
                                }
                            }
                        }
                    }
                }

                // A save that failed without an error status ends here, with its stringResult as
                // the status. The approval step and the commit are skipped.
                if (!blnResult)
                {
                    stringStatus = stringResult;
                    return stringStatus;
                }

                if (blnIsDeleteOperation && objDatasetDefault.Tables[0].Rows.Count > 0)
                {
                    objODBManager.OraclParameters = PKWM0908A0_SOApprovalBValidationR1V1(objDatasetDefault.Tables[0].Rows[0], stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return stringStatus;

                    // ConfirmData gets the parameter list just built. The ninth parameter (index
                    // 8) is then read back as the approval result, unless it is null or the text
                    // "null".
                    stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return stringStatus;

                    if (objODBManager.OraclParameters[8].Value != null && objODBManager.OraclParameters[8].Value.ToString() != "null")
                        strOutResult = objODBManager.OraclParameters[8].Value.ToString();
                }

                // Reached only when every save succeeded and, if it ran, the approval validation
                // reported "SUCCESS".
                objOraclTransaction.Commit();

                stringOutputResult = new string[3];
                // stringPrimaryID comes from the last save of table 0, so if no row of that table
                // was saved it keeps whatever value it already had.
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = strOutResult;

                return stringStatus;
            }
            catch (Exception O_EXCEP)
            {
                // Any exception, including a missing table or column, ends here. The method
                // returns null with stringStatus filled by objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, O_EXCEP, out stringStatus, out stringOutputResult);

                O_EXCEP = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns, so the connection is released
                // whether or not the commit was reached.
                objODBManager.DisposeConnection(stringInfo);

                objNVC = null;
                stringRefOrdID = null;
                strCriteria = null;
                objOraclTransaction = null;
                objDR = null;
                objDSLastRecord = null;
            }
        }
    }
}
