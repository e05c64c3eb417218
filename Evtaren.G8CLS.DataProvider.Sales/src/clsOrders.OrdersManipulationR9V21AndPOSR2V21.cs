/*
 * Saves an order with its child rows from a DataSet to Oracle inside one transaction, so that
 * generated order ids can be passed down to the child rows. The two methods share the same per-row
 * loop. Each row's DML_INDICATOR picks the statement, each row's statement comes from a builder
 * method, and it is run through objODBManager.SaveData. The POS variant then runs follow-up
 * procedures chosen by PROCESS_STATUS and reads a cheque value back from the output parameters.
 * The R9 variant first loads the stored record so that updated rows can be reconciled against it.
 * Both write the resulting primary id into the shared class field stringPrimaryID.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Specialized;

using System.Data;
using System.Data.Common;
using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Returns stringStatus ("SUCCESS" when committed), returns the failing save result when a
        /// row save is rejected, and returns null after an exception. On commit,
        /// stringOutputResult[0] holds the order id from the last order-table save, [1] holds the
        /// cheque value and [2] stays null.
        /// </summary>
        public string PBL0133_POSOrdersManipulationR2V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps each order's temporary ORD_ID from the incoming rows to the id the database
            // generated for it, so that later child-table rows can be re-pointed to their parent.
            NameValueCollection objNameValueCollection = new NameValueCollection();
            string stringOrderID;
            string stringPrimaryIDInput = string.Empty;
            string stringSQL;
            string stringResult = string.Empty;

            // This is assigned before the try so the out parameter is definitely set on every
            // path, since the early returns leave whatever the last called method wrote.
            stringOutputResult = new string[3];
            Boolean booleanSaveStatus = true;
            // This becomes true only after an order row has been inserted successfully. Until
            // then, no child row has its ORD_ID remapped.
            Boolean booleanLastTableStatus = false;

            Oracle.DataAccess.Client.OracleTransaction objOraclTran;
            DataRow objDataRow;
            DataSet objPreviousDataSet = null;
            DataRow[] objDataRows = new DataRow[5];

            string stringCheque = string.Empty;
            bool booleanDelete = false;

            try
            {
                // The incoming rows overwrite matching rows in the default-schema DataSet because
                // preserveChanges is false. Tables and columns that the default schema lacks are
                // dropped (Ignore), so only known tables reach the loop below.
                objDatasetDefault.Merge(objDataSet, false, MissingSchemaAction.Ignore);

                // The connection must be open before BeginTransaction. The finally block disposes
                // of it on every exit, including the early returns.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                #region Transaction

                objOraclTran = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are walked in their order within objDatasetDefault. The orders table must
                // come before its child tables, or the name collection would still be empty when
                // the children are saved.
                for (int intTableCount = 0; intTableCount < objDatasetDefault.Tables.Count; intTableCount++)
                {
                    // Once any save reports a non-success result, booleanSaveStatus stays false
                    // and all later tables and rows are skipped, and the transaction is not
                    // committed further down.
                    if (objDatasetDefault.Tables[intTableCount].Rows.Count > 0 && booleanSaveStatus == true)
                    {
                        objDataRows = objDatasetDefault.Tables[intTableCount].Select("", "DML_INDICATOR ASC");
                        for (int intRecordCount = 0; intRecordCount < objDataRows.Length; intRecordCount++)
                        {
                            objDataRow = objDataRows[intRecordCount];

                            if (objDataRow["dml_indicator"].ToString() != "" && booleanSaveStatus == true)
                            {
                                // Rows are dispatched by table name here, so a table named
                                // anything other than t1, t2 or t3 is read but never saved.
                                switch (objDatasetDefault.Tables[intTableCount].TableName)
                                {
                                    case "t1":
                                        // Orders[R7]
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR7V21(objDataRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // This SaveData overload also returns the key, written
                                        // into the class field stringPrimaryID. An update row
                                        // therefore overwrites it as well.
                                        stringResult = objODBManager.SaveData(stringSQL, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringResult == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // NameValueCollection.Add appends instead of replacing
                                            // a value. If two inserted orders carried the same
                                            // temporary id, the indexer would return both
                                            // generated ids joined by a comma.
                                            objNameValueCollection.Add(objDataRow["ORD_ID"].ToString(), stringPrimaryID);
                                            stringPrimaryIDInput = stringPrimaryID;
                                            booleanSaveStatus = true;
                                            booleanLastTableStatus = true;
                                        }
                                        else if (stringResult != "SUCCESS") booleanSaveStatus = false;
                                        break;

                                    case "t2":
                                        // Order Item
                                        // Update the master id from dataset[In auto generate situation whole dtaset need to update, because of the temporary id]
                                        if (objDataRow["dml_indicator"].ToString() == "I" && booleanLastTableStatus == true)
                                        {
                                            stringOrderID = objDataRow["ORD_ID"].ToString();
                                            // Here the child gets the generated id stored for its
                                            // own temporary id, so with several inserted orders
                                            // each child keeps its own parent.
                                            if (objNameValueCollection[stringOrderID] != null) objDataRow["ORD_ID"] = objNameValueCollection[stringOrderID];
                                        }


                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(objDataRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // Child rows use the SaveData overload without a key
                                        // output, so stringPrimaryID keeps the order's id.
                                        stringResult = objODBManager.SaveData(stringSQL, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringResult != "SUCCESS") booleanSaveStatus = false;

                                        if (objDataRow["dml_indicator"].ToString() != "D") booleanDelete = true;
                                        break;

                                    case "t3":
                                        // Order Payment details
                                        // Update the master id from dataset[In auto generate situation whole dtaset need to update, because of the temporary id]
                                        if (objDataRow["dml_indicator"].ToString() == "I" && booleanLastTableStatus == true)
                                        {
                                            stringOrderID = objDataRow["ORD_ID"].ToString();
                                            if (objNameValueCollection[stringOrderID] != null) objDataRow["ORD_ID"] = objNameValueCollection[stringOrderID];
                                        }

                                        // Payment rows follow the same remap-then-save pattern as
                                        // the item rows. A temporary id that is not found in the
                                        // collection is saved unchanged.
                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(objDataRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        stringResult = objODBManager.SaveData(stringSQL, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringResult != "SUCCESS") booleanSaveStatus = false;

                                        break;

                                }
                            }
                        }
                    }
                }

                // This is reached when a row save returned something other than "SUCCESS". That
                // result text is handed back as the status, and Commit below is skipped.
                if (booleanSaveStatus == false)
                {
                    stringStatus = stringResult;
                    return stringStatus;
                }

                // The branch reads PROCESS_STATUS from the caller's original DataSet, not from the
                // merged copy, and uses only its first t1 row. An empty t1 throws here and ends in
                // the catch block.
                if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "DELIVERED")
                {
                    // The PORD_ID of the first t1 row is passed as it arrived from the caller, not
                    // remapped.
                    objODBManager.OraclParameters = PKLO0801A1_ProcessPosOrderToCusretR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), null, null, null, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    // ConfirmData runs the procedure described by the parameter collection the
                    // builder just set. Any status other than "SUCCESS" returns before Commit.
                    stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                }
                else if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "CONFIRMED")
                {
                    // Cancel pos order
                    objODBManager.OraclParameters = PKWM0913A0_CancelPOSOrderR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                }

                // This runs for every status value, including neither DELIVERED nor CONFIRMED. It
                // gets the key from the last order save together with the row's GEN_TYPE.
                objODBManager.OraclParameters = PKWM0918A0_GetCorporateSOConfirmR1V1(stringPrimaryID, objDataSet.Tables["t1"].Rows[0]["GEN_TYPE"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Parameter 14 is read from the same collection that ConfirmData just used, so
                // this must happen before OraclParameters is replaced. A database null is not a C#
                // null. Its ToString gives "", so stringCheque ends up empty, the same as when the
                // check fails.
                if (((DbParameter)objODBManager.OraclParameters[14]).Value != null && ((DbParameter)objODBManager.OraclParameters[14]).Value.ToString() != "null")
                {
                    stringCheque = ((DbParameter)objODBManager.OraclParameters[14]).Value.ToString();
                }

                // The commit happens only after every save and procedure call reported "SUCCESS".
                // Each earlier return leaves this line unreached.
                objOraclTran.Commit();
                // A fresh array drops whatever the last helper call wrote, so the caller sees only
                // the id and the cheque value.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringCheque;
                return stringStatus;

                #endregion

            }
            catch (Exception exceptionerror)
            {
                // The helper fills stringStatus and stringOutputResult from the exception. The
                // null return tells the caller to look at those outputs.
                objCommonFunction.Exception(stringInfo, exceptionerror, out stringStatus, out stringOutputResult);
                exceptionerror = null;
                return null;
            }
            finally
            {
                // This runs after every return inside try, so the connection is released on
                // success, on rejected saves and on errors alike.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                stringOrderID = null;
                stringSQL = null;
                objOraclTran = null;
                objDataRow = null;
                objPreviousDataSet = null;
            }
        }

        /// <summary>
        /// Returns "SUCCESS" after commit, returns the failing save result when a row save is
        /// rejected, and returns null after an exception. Unlike the POS variant, it also saves a
        /// fourth table (t4), reconciles updated rows against the stored record and runs no
        /// follow-up procedures.
        /// </summary>
        public string PBL0133_OrdersManipulationR9V21(DataSet objDataSet, DataSet objDatasetDefault,  string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection objNameValueCollection = new NameValueCollection();
            string stringOrderID;
            string stringPrimaryIDInput = string.Empty;
            string stringSQL;
            string stringResult = string.Empty;

            stringOutputResult = new string[3];
            Boolean booleanSaveStatus = true;
            Boolean booleanLastTableStatus = false;

            Oracle.DataAccess.Client.OracleTransaction objOraclTran;
            DataRow objDataRow;
            DataSet objPreviousDataSet = null;
            DataRow[] objDataRows = new DataRow[5];

            string stringCheque = string.Empty;
            bool booleanDelete = false;

            try
            {
                #region If modified, get the last record

                // Only the first t1 row decides whether the stored record is loaded. For an
                // insert, objPreviousDataSet stays null.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Get last record of Orders
                    objPreviousDataSet = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The loaded tables are renamed in position order to the names that
                        // UpdatedRow receives below. This assumes the stored record comes back as
                        // exactly four tables in the order orders, items, payments, cost centers.
                        objPreviousDataSet.Tables[0].TableName = "t1";
                        objPreviousDataSet.Tables[1].TableName = "t2";
                        objPreviousDataSet.Tables[2].TableName = "t3";
                        objPreviousDataSet.Tables[3].TableName = "t4";
                        // Here the default-schema rows are merged into the loaded record.
                        // MissingSchemaAction.Add brings in columns and tables that the loaded
                        // tables lack.
                        objPreviousDataSet.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else return stringStatus;
                }

                #endregion


                #region Transaction

                // Unlike the POS variant, this Merge uses the default MissingSchemaAction.Add, so
                // caller tables and columns outside the default schema are added rather than
                // ignored.
                objDatasetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                objOraclTran = objODBManager.objOraclConnection.BeginTransaction();

                for (int intTableCount = 0; intTableCount < objDatasetDefault.Tables.Count; intTableCount++)
                {
                    if (objDatasetDefault.Tables[intTableCount].Rows.Count > 0 && booleanSaveStatus == true)
                    {
                        objDataRows = objDatasetDefault.Tables[intTableCount].Select("", "DML_INDICATOR ASC");
                        for (int intRecordCount = 0; intRecordCount < objDataRows.Length; intRecordCount++)
                        {
                            objDataRow = objDataRows[intRecordCount];

                            if (objDataRow["dml_indicator"].ToString() != "" && booleanSaveStatus == true)
                            {
                                // Rows are dispatched by table position, not by name: index 0 is
                                // orders, 1 items, 2 payments and 3 cost centers. Any table at
                                // index 4 or beyond is skipped, so the table order in
                                // objDatasetDefault must match.
                                switch (intTableCount)
                                {
                                    case 0:
                                        // Each updated row is passed by ref together with the
                                        // caller's DataSet and the loaded record, keyed here by
                                        // ORD_ID, before its statement is built. That way the
                                        // builder sees the row UpdatedRow hands back.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objPreviousDataSet, ref objDataRow, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Orders[R8]
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR8V21(objDataRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // The key from each order-table save lands in
                                        // stringPrimaryID, which becomes stringOutputResult[0] on
                                        // commit.
                                        stringResult = objODBManager.SaveData(stringSQL, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringResult == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValueCollection.Add(objDataRow["ORD_ID"].ToString(), stringPrimaryID);
                                            stringPrimaryIDInput = stringPrimaryID;
                                            booleanSaveStatus = true;
                                            booleanLastTableStatus = true;
                                        }
                                        else if (stringResult != "SUCCESS") booleanSaveStatus = false;
                                        break;

                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Item rows are reconciled by ORDI_ID, payment rows by
                                            // ORDPYTDT_ID and cost-center rows by ORDCC_ID, each
                                            // against its renamed table in the loaded record.
                                            objCommonFunction.UpdatedRow(objDataSet, objPreviousDataSet, ref objDataRow, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Update the master id from dataset[In auto generate situation whole dtaset need to update, because of the temporary id]
                                        if (objDataRow["dml_indicator"].ToString() == "I" && booleanLastTableStatus == true)
                                        {
                                            stringOrderID = objDataRow["ORD_ID"].ToString();
                                            // The lookup uses the row's own temporary ORD_ID, so
                                            // with several inserted orders each item keeps its own
                                            // parent.
                                            if (objNameValueCollection[stringOrderID] != null) objDataRow["ORD_ID"] = objNameValueCollection[stringOrderID];
                                        }


                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(objDataRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        stringResult = objODBManager.SaveData(stringSQL, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringResult != "SUCCESS") booleanSaveStatus = false;

                                        if (objDataRow["dml_indicator"].ToString() != "D") booleanDelete = true;
                                        break;

                                    case 2:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objPreviousDataSet, ref objDataRow, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Update the master id from dataset[In auto generate situation whole dtaset need to update, because of the temporary id]
                                        if (objDataRow["dml_indicator"].ToString() == "I" && booleanLastTableStatus == true)
                                        {
                                            stringOrderID = objDataRow["ORD_ID"].ToString();
                                            if (objNameValueCollection[stringOrderID] != null) objDataRow["ORD_ID"] = objNameValueCollection[stringOrderID];
                                        }

                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(objDataRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        stringResult = objODBManager.SaveData(stringSQL, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringResult != "SUCCESS") booleanSaveStatus = false;

                                        break;

                                    case 3:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Cost-center rows follow the same pattern: reconcile
                                            // updates first, then remap inserted rows to their
                                            // generated ORD_ID, then save.
                                            objCommonFunction.UpdatedRow(objDataSet, objPreviousDataSet, ref objDataRow, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Update the master id from dataset[In auto generate situation whole dtaset need to update, because of the temporary id]
                                        if (objDataRow["dml_indicator"].ToString() == "I" && booleanLastTableStatus == true)
                                        {
                                            stringOrderID = objDataRow["ORD_ID"].ToString();
                                            if (objNameValueCollection[stringOrderID] != null) objDataRow["ORD_ID"] = objNameValueCollection[stringOrderID];
                                        }

                                        // Order Cost Center
                                        objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(objDataRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        stringResult = objODBManager.SaveData(stringSQL, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringResult != "SUCCESS") booleanSaveStatus = false;
                                        break;
                                }
                            }
                        }
                    }
                }

                // As in the POS variant, a rejected save returns its result text as the status and
                // never reaches Commit.
                if (booleanSaveStatus == false)
                {
                    stringStatus = stringResult;
                    return stringStatus;
                }

                // On commit stringCheque is still empty, because this variant reads no output
                // parameter. Only index 0 of the result array carries data.
                objOraclTran.Commit();
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringCheque;
                return stringStatus;

                #endregion

            }
            catch (Exception exceptionerror)
            {
                // The same error path as the POS variant: the helper fills the outputs and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, exceptionerror, out stringStatus, out stringOutputResult);
                exceptionerror = null;
                return null;
            }
            finally
            {
                // objPreviousDataSet is only released here, after the transaction has finished or
                // failed.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                stringOrderID = null;
                stringSQL = null;
                objOraclTran = null;
                objDataRow = null;
                objPreviousDataSet = null;
            }
        }
    }
}
