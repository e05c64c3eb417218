/*
 * Saves an order row (t1) and the rows of three tables that carry its ORD_ID (t2 to t4) inside one
 * Oracle transaction. For anything but a new order, the stored order is loaded first into a check
 * copy that UpdatedRow receives for each update row. The incoming data is then merged over the
 * defaults. Tables are written in index order, and each row goes through a per-table builder and
 * SaveData. Keys generated for inserted t1 rows are mapped onto inserted child rows, and the
 * commit happens only once every row saved with "SUCCESS"; the connection is disposed on every
 * exit.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Data;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Returns the last status string: "SUCCESS" after a commit, the text SaveData returned for
        /// a refused row, a helper's status when that helper fails, or null when an exception is
        /// caught. After a commit, stringOutputResult[0] holds stringPrimaryID, [1] holds
        /// stringMetaData and [2] stays null.
        /// </summary>
        public string PBL0133_OrdersManipulationR7V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection objNameValueCollection = new NameValueCollection();
            string stringRowNumber;
            string stringPrimaryKey = string.Empty;
            string stringOracleParameters;
            string stringQuery = string.Empty;
            stringOutputResult = new string[3];
            bool boolSuccessIndicator = true;
            bool boolInserted = false;
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataSet objDatasetCheck = null;
            DataRow[] objDataRows = new DataRow[5];
            string stringMetaData = string.Empty;
            bool boolOrderItemDeleted = false;
            try
            {

                // Rows[0] of t1 must exist; a missing table or row throws, which lands in the
                // catch and returns null. Any indicator other than "I", blank included, takes the
                // path that loads the stored version of the order.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The "OUT" argument is passed to the loader as it stands. On success, the
                    // dataset it returns is what each "U" row is later checked against.
                    objDatasetCheck = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The loaded tables are renamed by position so the names "t1" to "t4" used
                        // in the UpdatedRow calls below resolve. The loader must return at least
                        // four tables, or this indexing throws.
                        objDatasetCheck.Tables[0].TableName = "t1";
                        objDatasetCheck.Tables[1].TableName = "t2";
                        objDatasetCheck.Tables[2].TableName = "t3";
                        objDatasetCheck.Tables[3].TableName = "t4";
                        // MissingSchemaAction.Add copies into the check copy any table or column
                        // of the defaults that it lacks.
                        objDatasetCheck.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // The loader's output array is replaced, so none of its entries reach the
                        // caller.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                // From here on, the merged objDatasetDefault is what gets written. objDataSet is
                // kept only as the reference passed to UpdatedRow.
                objDatasetDefault.Merge(objDataSet, false);
                // The connection is opened only after the check load succeeded. On failure the
                // status is returned, and finally still disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Nothing is committed until the loop ends with no refused row, so every early
                // return below leaves the transaction uncommitted.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // The table index drives the switch, so t1 must come first: child inserts need the
                // keys generated while saving t1.
                for (int intTableCount = 0; intTableCount < objDatasetDefault.Tables.Count; intTableCount++)
                {
                    // Once one save reports something other than "SUCCESS", boolSuccessIndicator
                    // stops all later tables and rows, and the transaction is not committed.
                    if (objDatasetDefault.Tables[intTableCount].Rows.Count > 0 && boolSuccessIndicator)
                    {
                        objDataRows = objDatasetDefault.Tables[intTableCount].Select("", "DML_INDICATOR ASC");
                        for (int intRowCount = 0; intRowCount < objDataRows.Length; intRowCount++)
                        {
                            objDataRow = objDataRows[intRowCount];
                            // Rows with a blank indicator are skipped.
                            if (objDataRow["dml_indicator"].ToString() != "" && boolSuccessIndicator)
                            {
                                switch (intTableCount)
                                {
                                    case 0:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // For an update, the row is passed by reference
                                            // together with the incoming set, the check copy, the
                                            // table name and the key column, so the helper can
                                            // alter or replace it before parameters are built.
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetCheck, ref objDataRow, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // The builder returns the collection assigned to
                                        // OraclParameters, plus a string that is passed straight
                                        // to SaveData.
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR6V21(objDataRow, stringInfo, out stringOracleParameters, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Only the t1 save uses the overload that yields a key in
                                        // stringPrimaryID. Two results are checked: stringStatus
                                        // ends the method at once, while the returned string only
                                        // clears boolSuccessIndicator.
                                        stringQuery = objODBManager.SaveData(stringOracleParameters, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // For a saved insert, the ORD_ID the row carried is mapped
                                        // to the generated key. For example, a row inserted with
                                        // ORD_ID "-1" and saved as 5021 adds "-1" -> "5021".
                                        if (stringQuery == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValueCollection.Add(objDataRow["ORD_ID"].ToString(), stringPrimaryID);
                                            stringPrimaryKey = stringPrimaryID;
                                            boolSuccessIndicator = true;
                                            boolInserted = true;
                                        }
                                        if (stringQuery != "SUCCESS")
                                            boolSuccessIndicator = false;
                                        break;
                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetCheck, ref objDataRow, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Child inserts are pointed at an order inserted in this
                                        // same call. With the mapping above, a t2 row with ORD_ID
                                        // "-1" is saved with "5021". A row whose ORD_ID is not in
                                        // the map keeps its value, and no remapping happens unless
                                        // some t1 insert succeeded.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolInserted)
                                        {
                                            stringRowNumber = objDataRow["ORD_ID"].ToString();
                                            if (objNameValueCollection[stringRowNumber] != null)
                                                objDataRow["ORD_ID"] = objNameValueCollection[stringRowNumber];
                                        }
                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR2V21(objDataRow, stringInfo, out stringOracleParameters, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringQuery = objODBManager.SaveData(stringOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringQuery != "SUCCESS")
                                            boolSuccessIndicator = false;
                                        if (objDataRow["dml_indicator"].ToString() != "D")
                                            boolOrderItemDeleted = true;
                                        break;
                                    case 2:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetCheck, ref objDataRow, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Same remapping as for t2 rows.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolInserted)
                                        {
                                            stringRowNumber = objDataRow["ORD_ID"].ToString();
                                            if (objNameValueCollection[stringRowNumber] != null)
                                                objDataRow["ORD_ID"] = objNameValueCollection[stringRowNumber];
                                        }
                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(objDataRow, stringInfo, out stringOracleParameters, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringQuery = objODBManager.SaveData(stringOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringQuery != "SUCCESS")
                                            boolSuccessIndicator = false;
                                        break;
                                    case 3:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetCheck, ref objDataRow, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Same remapping as for t2 rows.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolInserted)
                                        {
                                            stringRowNumber = objDataRow["ORD_ID"].ToString();
                                            if (objNameValueCollection[stringRowNumber] != null)
                                                objDataRow["ORD_ID"] = objNameValueCollection[stringRowNumber];
                                        }
                                        objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(objDataRow, stringInfo, out stringOracleParameters, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringQuery = objODBManager.SaveData(stringOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringQuery != "SUCCESS")
                                            boolSuccessIndicator = false;
                                        break;
                                }
                            }
                        }
                    }
                }                
                // A refused row ends the method here without a commit, and the text SaveData
                // returned for it becomes the status.
                if (!boolSuccessIndicator)
                {
                    stringStatus = stringQuery;
                    return stringStatus;
                }
                // This is reached only when every row with an indicator saved, and stringStatus
                // still holds the status of the last call made.
                objOracleTransaction.Commit();
                stringOutputResult = new string[3];
                // stringPrimaryID is set here only by the t1 SaveData. stringMetaData is never
                // changed in this method, so index 1 is empty.
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringMetaData;
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper fills stringStatus and stringOutputResult. The method itself returns
                // null, so on this path callers must read stringStatus rather than the return
                // value.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // This runs on every exit, including the early returns, so the connection is
                // released whether or not the transaction was committed.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                stringRowNumber = null;
                stringOracleParameters = null;
                objOracleTransaction = null;
                objDataRow = null;
                objDatasetCheck = null;
            }
        }
    }
}
