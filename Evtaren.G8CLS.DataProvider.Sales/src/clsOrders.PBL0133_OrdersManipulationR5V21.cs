/*
 * Saves an order and its dependent rows from a DataSet to Oracle in one transaction, then runs a
 * follow-up confirmation and returns the order id and a barcode value. For anything other than a
 * new order, it first loads the stored record, which is used to reconcile rows marked "U". The
 * incoming rows are merged into the default DataSet, whose tables are walked by index, each one's
 * rows sorted by DML_INDICATOR. A header insert maps the incoming ORD_ID to the id returned by
 * SaveData, and later child inserts rewrite their ORD_ID through that map. A status other than
 * SUCCESS returns early, and the finally block disposes the connection on every exit.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Returns the status of the last call on success and null when an exception is caught. On
        /// success, stringOutputResult[0] holds the order id, [1] holds the barcode value and [2]
        /// stays null.
        /// </summary>
        public string PBL0133_OrdersManipulationR5V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps the ORD_ID that arrived on an inserted header row to the id the database
            // returned. If the same key were added twice, the indexer would return both values
            // joined by a comma.
            NameValueCollection nvcKeyValue = new NameValueCollection();
            string stringTemporyID;
            string stringMasterID = string.Empty;
            string stringSQL;
            string stringExecuteStatus = string.Empty;
            stringOutputResult = new string[3];
            // Starts true and turns false once a SaveData call returns anything other than
            // SUCCESS. While it is false, the remaining rows and tables are not processed.
            bool booleanRowExecution = true;
            // Becomes true only after a header insert succeeds, and child ORD_ID values are
            // remapped only after that.
            bool booleanMainRow = false;
            OracleTransaction objOraclTransaction;
            DataRow dtrTableRow;
            DataSet dtvOriginal = null;
            DataRow[] dtbClone = new DataRow[5];
            string stringItemBarcode = string.Empty;
            bool booleanOrdersItem = false;
            try
            {
                // Only the first row of t1 decides this. An "I" header means the order is new, so
                // there is no stored version to compare against.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    dtvOriginal = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        //rename the OldDataSet
                        dtvOriginal.Tables[0].TableName = "t1";
                        // The loaded tables are renamed so that the UpdatedRow calls below can
                        // find them by the same names, t1 to t4, used in objDataSet.
                        dtvOriginal.Tables[1].TableName = "t2";
                        dtvOriginal.Tables[2].TableName = "t3";
                        dtvOriginal.Tables[3].TableName = "t4";
                        // Tables or columns that exist only in objDatasetDefault are added to the
                        // loaded copy rather than dropped.
                        dtvOriginal.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                // From here on, objDatasetDefault carries the rows to save. Its table order
                // determines which case of the switch handles each table.
                objDatasetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Every SaveData and ConfirmData call below runs before the single Commit at the
                // end. An early return therefore leaves that Commit unreached.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int intI = 0; intI < objDatasetDefault.Tables.Count; intI++)
                {
                    if (objDatasetDefault.Tables[intI].Rows.Count > 0 && booleanRowExecution)
                    {
                        dtbClone = objDatasetDefault.Tables[intI].Select("", "DML_INDICATOR ASC");

                        for (int intJ = 0; intJ < dtbClone.Length; intJ++)
                        {
                            dtrTableRow = dtbClone[intJ];
                            // Once a save reports a result other than SUCCESS, every
                            // remaining row and table is skipped.
                            if (dtrTableRow["dml_indicator"].ToString() != "" && booleanRowExecution)
                            {
                                // Index 0 is the header table keyed by ORD_ID. Indexes 1 to 3 are
                                // child tables keyed by ORDI_ID, ORDPYTDT_ID and ORDCC_ID. Rows in
                                // any table past index 3 match no case and are not saved.
                                switch (intI)
                                {
                                    case 0:
                                        if (dtrTableRow["dml_indicator"].ToString() == "U")
                                        {
                                            // For an update, the row is reconciled against the
                                            // incoming data and the stored record from
                                            // dtvOriginal, by key column, before its parameters
                                            // are built. The row is passed by ref.
                                            objCommonFunction.UpdatedRow(objDataSet, dtvOriginal, ref dtrTableRow, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR4V21(dtrTableRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // stringPrimaryID is not declared in this method, so it is
                                        // a field of clsOrders. The id that SaveData writes here
                                        // is what gets returned at the end.
                                        stringExecuteStatus = objODBManager.SaveData(stringSQL, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringExecuteStatus != "SUCCESS")
                                            booleanRowExecution = false;
                                        if (stringExecuteStatus == "SUCCESS" && dtrTableRow["dml_indicator"].ToString() == "I")
                                        {
                                            // Example: a new header arriving with ORD_ID "-1" and
                                            // saved as "1050" records "-1" → "1050". Child rows
                                            // carrying "-1" are then rewritten to "1050".
                                            nvcKeyValue.Add(dtrTableRow["ORD_ID"].ToString(), stringPrimaryID);
                                            stringMasterID = stringPrimaryID;
                                            booleanRowExecution = true;
                                            booleanMainRow = true;
                                        }
                                        break;
                                    case 1:
                                        if (dtrTableRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dtvOriginal, ref dtrTableRow, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (dtrTableRow["dml_indicator"].ToString() == "I" && booleanMainRow)
                                        {
                                            stringTemporyID = dtrTableRow["ORD_ID"].ToString();
                                            // A child whose ORD_ID is not in the map, such as one
                                            // pointing at an existing order, keeps its ORD_ID
                                            // unchanged.
                                            if (nvcKeyValue[stringTemporyID] != null)
                                                dtrTableRow["ORD_ID"] = nvcKeyValue[stringTemporyID];
                                        }

                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR1V21(dtrTableRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringExecuteStatus = objODBManager.SaveData(stringSQL, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringExecuteStatus != "SUCCESS")
                                            booleanRowExecution = false;
                                        // Any item row that is inserted or updated, not only
                                        // deleted, triggers the confirmation step after the loop.
                                        if (dtrTableRow["dml_indicator"].ToString() != "D")
                                            booleanOrdersItem = true;
                                        break;
                                    case 2:
                                        if (dtrTableRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dtvOriginal, ref dtrTableRow, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        if (dtrTableRow["dml_indicator"].ToString() == "I" && booleanMainRow)
                                        {
                                            stringTemporyID = dtrTableRow["ORD_ID"].ToString();
                                            if (nvcKeyValue[stringTemporyID] != null)
                                                dtrTableRow["ORD_ID"] = nvcKeyValue[stringTemporyID];
                                        }
                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(dtrTableRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringExecuteStatus = objODBManager.SaveData(stringSQL, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringExecuteStatus != "SUCCESS")
                                            booleanRowExecution = false;
                                        break;
                                    case 3:
                                        if (dtrTableRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dtvOriginal, ref dtrTableRow, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        if (dtrTableRow["dml_indicator"].ToString() == "I" && booleanMainRow)
                                        {
                                            stringTemporyID = dtrTableRow["ORD_ID"].ToString();
                                            if (nvcKeyValue[stringTemporyID] != null)
                                                dtrTableRow["ORD_ID"] = nvcKeyValue[stringTemporyID];
                                        }
                                        objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(dtrTableRow, stringInfo, out stringSQL, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringExecuteStatus = objODBManager.SaveData(stringSQL, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringExecuteStatus != "SUCCESS")
                                            booleanRowExecution = false;
                                        break;
                                }
                            }
                        }
                    }
                }

                // The non-SUCCESS result of the failing SaveData is returned as the status, and
                // the Commit below is not reached.
                if (!booleanRowExecution)
                {
                    stringStatus = stringExecuteStatus;
                    return stringStatus;
                }

                if (booleanOrdersItem)
                {
                    if (objDatasetDefault.Tables[0].Rows.Count > 0)
                    {
                        // The header row is given the saved order id because the parameters for
                        // the confirmation call are built from this row.
                        objDatasetDefault.Tables[0].Rows[0]["ORD_ID"] = stringPrimaryID;
                        objODBManager.OraclParameters = PKWM0908A0_SOApprovalBValidationR1V1(objDatasetDefault.Tables[0].Rows[0], stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        stringExecuteStatus = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // Parameter 8 is read after ConfirmData. A null value and the literal text
                        // "null" both leave the barcode empty.
                        if (((OracleParameter)objODBManager.OraclParameters[8]).Value != null && ((OracleParameter)objODBManager.OraclParameters[8]).Value.ToString() != "null")
                            stringItemBarcode = ((OracleParameter)objODBManager.OraclParameters[8]).Value.ToString();

                    }
                }
                objOraclTransaction.Commit();
                // A fresh array is created so that no values left over from earlier calls leak
                // into the result.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringItemBarcode;
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The handler fills stringStatus and stringOutputResult. Returning null lets
                // callers tell an exception apart from a reported status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // This runs on every return path, including the early ones before OpenConnection
                // and before Commit.
                objODBManager.DisposeConnection(stringInfo);
                nvcKeyValue = null;
                stringTemporyID = null;
                stringSQL = null;
                objOraclTransaction = null;
                dtrTableRow = null;
                dtvOriginal = null;
            }
        }
    }
}
