/*
 * Saves an order and its child rows in one Oracle transaction. The single method merges the
 * incoming rows into a default dataset. For requests that are not inserts, it first loads the
 * stored order so that updated rows can be reconciled. It then walks the merged tables by
 * position, builds parameters for each changed row through the class's per-table builders, and
 * passes them to SaveData on the shared connection manager. Header ids generated by the database
 * are remembered and substituted into child insert rows. When a non-delete item row exists, an
 * approval validation runs before commit, and the generated id plus a value read back from it fill
 * the output array.
 */
using System;
using System.Linq;
using System.Resources;
using System.Data;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Returns the final status string ("SUCCESS" on commit), or null when an exception is
        /// caught. The out array holds the saved order id in slot 0 and the validation value in
        /// slot 1. Table t1 row 0 of objDataSet is read as the order header, and objDatasetDefault
        /// supplies the tables the loop walks.
        /// </summary>
        public string PBL0133_OrdersManipulationR6V21
        (
            DataSet objDataSet,
            DataSet objDatasetDefault,
            string[] stringInfo,
            out string stringStatus,
            out string[] stringOutputResult
        )
        {
            // Maps each incoming header ORD_ID to the primary id SaveData generated for it. The
            // NameValueCollection indexer returns null for an absent key, and it returns
            // comma-joined values for a key added twice.
            NameValueCollection objTempOrderID = new NameValueCollection();
            string stringTempOrderID;
            string stringTemp = string.Empty;
            string stringQuery;
            stringOutputResult = new string[3];
            // Turns false on the first non-SUCCESS SaveData result, which stops all further rows
            // and tables; after the loop it selects rollback instead of commit.
            bool boolSave = true;
            // Set only after a header insert saves; child inserts rewrite ORD_ID only when it is
            // true.
            bool boolHead = false;
            Oracle.DataAccess.Client.OracleTransaction objTransaction;
            DataRow objRow;
            // Stays null when the header is an insert, and is passed as null to UpdatedRow for any
            // child update rows.
            DataSet objDatasetValue = null;
            DataRow[] objRowCollection = new DataRow[5];
            string stringCIC = string.Empty;
            // Set by any item row whose indicator is not D, and gates the approval check after the
            // loop.
            bool boolOrderItem=false;
            try
            {
                // Row 0 of t1 is indexed directly, so an empty or absent t1 throws, the catch
                // reports it and null is returned. Any indicator other than I, including empty,
                // loads the stored order.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Loads the stored order by its ORD_ID; on failure the status is returned
                    // before any connection is opened.
                    objDatasetValue = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renames the returned tables by position so UpdatedRow can find them
                        // under the same names as the incoming data; fewer than four returned
                        // tables throws here.
                        objDatasetValue.Tables[0].TableName = "t1";
                        objDatasetValue.Tables[1].TableName = "t2";
                        objDatasetValue.Tables[2].TableName = "t3";
                        objDatasetValue.Tables[3].TableName = "t4";
                        // With MissingSchemaAction.Add, tables and columns found only in the
                        // defaults are added, and preserveChanges false lets default values
                        // overwrite rows with matching keys.
                        objDatasetValue.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Discards the lookup's output so that a later success starts from a fresh
                        // array.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }


                // The loop below works on this merged set; where a table has a primary key,
                // matching rows take the incoming values, otherwise incoming rows are appended.
                objDatasetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // Every SaveData and ConfirmData call below runs on this connection; returns
                // inside the loop leave without commit.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are handled by index, not name, so the order of the defaults' tables
                // decides which builder each reaches; tables past index 3 match no case and their
                // rows are skipped.
                for (int tableCount = 0; tableCount < objDatasetDefault.Tables.Count; tableCount++)
                {
                    // Once boolSave is false, remaining tables are not selected at all.
                    if (objDatasetDefault.Tables[tableCount].Rows.Count > 0 && boolSave==true)
                    {
                        // The empty filter selects every row, sorted by indicator text, so deletes
                        // run before inserts and inserts before updates: rows marked U, I, D are
                        // processed as D, I, U. Rows with an empty indicator sort first and are
                        // skipped below.
                        objRowCollection = objDatasetDefault.Tables[tableCount].Select("", "DML_INDICATOR ASC");
                        for (int RowCollectionCounter = 0; RowCollectionCounter < objRowCollection.Length; RowCollectionCounter++)
                        {
                            objRow = objRowCollection[RowCollectionCounter];
                            // Rows without an indicator come from the defaults or the stored order
                            // and are not written.
                            if (objRow["dml_indicator"].ToString() != "")
                            {
                                if (boolSave==true)
                                {
                                    // Each case follows one pattern: reconcile U rows, remap
                                    // ORD_ID on child inserts, build parameters, save, and clear
                                    // boolSave on a non-SUCCESS result.
                                    switch (tableCount)
                                    {
                                        case 0:
                                            {
                                                if (objRow["dml_indicator"].ToString() == "U")
                                                {
                                                    // UpdatedRow gets the incoming data and the stored
                                                    // order and may replace objRow by reference; the
                                                    // builder below uses whatever row comes back.
                                                    objCommonFunction.UpdatedRow(objDataSet, objDatasetValue, ref objRow, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                    {
                                                        return stringStatus;
                                                    }
                                                }
                                                // The builder returns the parameter collection and
                                                // the statement text, and both are consumed by the
                                                // next SaveData call.
                                                objODBManager.OraclParameters = PBL0133A0_OrdersR5V21(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                {
                                                    return stringStatus;
                                                }

                                                // This overload also writes the class member
                                                // stringPrimaryID, which later fills output slot 0.
                                                // It is written for every header row saved, updates
                                                // included.
                                                stringTemp = objODBManager.SaveData(stringQuery, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                {
                                                    return stringStatus;
                                                }
                                                else if (stringTemp == "SUCCESS" && objRow["dml_indicator"].ToString() == "I")
                                                {
                                                    // Example: a new header sent with ORD_ID -1 and
                                                    // saved under id 5001 stores -1 → 5001, so child
                                                    // inserts carrying -1 are saved against 5001.
                                                    objTempOrderID.Add(objRow["ORD_ID"].ToString(), stringPrimaryID);
                                                    stringTempOrderID = stringPrimaryID;
                                                    boolSave = true;
                                                    boolHead = true;
                                                }
                                                else if (stringTemp != "SUCCESS")
                                                {
                                                    // Ends the loop without returning, so the rollback
                                                    // after the loop runs with stringTemp as the status.
                                                    boolSave = false;
                                                }
                                                break;
                                            }
                                        case 1:
                                            {
                                                   if(objRow["dml_indicator"].ToString()=="U")
                                                    {
                                                        objCommonFunction.UpdatedRow(objDataSet, objDatasetValue, ref objRow, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                        if(stringStatus!="SUCCESS")
                                                        {
                                                            return stringStatus;
                                                        }
                                                    }

                                                    // Only inserts are remapped, and only when their
                                                    // ORD_ID matches a header inserted in this call;
                                                    // other ORD_IDs pass through unchanged.
                                                    if (objRow["dml_indicator"].ToString()=="I" && boolHead == true)
                                                    {
                                                        stringTemp = objRow["ORD_ID"].ToString();
                                                        if (objTempOrderID[stringTemp] != null)
                                                        {
                                                            objRow["ORD_ID"] = objTempOrderID[stringTemp];
                                                        }
                                                    }

                                                    objODBManager.OraclParameters = PBL0133A2_OrderItemR2V21(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                    {
                                                        return stringStatus;
                                                    }
                                                    // This overload yields no primary id, so
                                                    // stringPrimaryID keeps the header's value.
                                                    stringTemp = objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                    {
                                                        return stringStatus;
                                                    }
                                                    else if (stringTemp != "SUCCESS")
                                                    {
                                                        // A non-SUCCESS result from SaveData with a SUCCESS
                                                        // status stops all remaining rows and tables. Rows
                                                        // already saved stay in the transaction, and
                                                        // the approval check and commit are skipped:
                                                        // the transaction is rolled back after the loop.
                                                        boolSave = false;
                                                    }

                                                    // Any nonempty indicator other than D counts, so a
                                                    // request that only deletes items skips the approval
                                                    // check.
                                                    if (objRow["dml_indicator"].ToString() != "D")
                                                    {
                                                        boolOrderItem = true;
                                                    }
                                                    break;
                                            }
                                        case 2:
                                            {
                                                    if (objRow["dml_indicator"].ToString() == "U")
                                                    {
                                                        // Payment rows are reconciled against t3 by
                                                        // ORDPYTDT_ID, and cost-center rows against t4 by
                                                        // ORDCC_ID, with the same insert remapping as items.
                                                        objCommonFunction.UpdatedRow(objDataSet, objDatasetValue, ref objRow, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                        if (stringStatus != "SUCCESS")
                                                        {
                                                            return stringStatus;
                                                        }
                                                    }

                                                    if (objRow["dml_indicator"].ToString() == "I" && boolHead == true)
                                                    {
                                                        stringTemp = objRow["ORD_ID"].ToString();
                                                        if (objTempOrderID[stringTemp] != null)
                                                        {
                                                            objRow["ORD_ID"] = objTempOrderID[stringTemp];
                                                        }
                                                    }

                                                    objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                    {
                                                        return stringStatus;
                                                    }
                                                    stringTemp = objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                    {
                                                        return stringStatus;
                                                    }
                                                    else if (stringTemp != "SUCCESS")
                                                    {
                                                        boolSave = false;
                                                    }
                                                    break;
                                            }
                                        case 3:
                                            {
                                                    if (objRow["dml_indicator"].ToString() == "U")
                                                    {
                                                        objCommonFunction.UpdatedRow(objDataSet, objDatasetValue, ref objRow, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                        if (stringStatus != "SUCCESS")
                                                        {
                                                            return stringStatus;
                                                        }
                                                    }

                                                    if (objRow["dml_indicator"].ToString() == "I" && boolHead == true)
                                                    {
                                                        stringTemp = objRow["ORD_ID"].ToString();
                                                        if (objTempOrderID[stringTemp] != null)
                                                        {
                                                            objRow["ORD_ID"] = objTempOrderID[stringTemp];
                                                        }
                                                    }

                                                    // As in the other child cases, a non-SUCCESS result
                                                    // ends the loop after this row.
                                                    objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                    {
                                                        return stringStatus;
                                                    }
                                                    stringTemp = objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                    {
                                                        return stringStatus;
                                                    }
                                                    else if (stringTemp != "SUCCESS")
                                                    {
                                                        boolSave = false;
                                                    }
                                                    break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                }

                // Rows already written in this transaction are undone, and the status returned is
                // the last SaveData result string rather than "SUCCESS".
                if (boolSave == false)
                {
                    objTransaction.Rollback();
                    stringStatus = stringTemp;
                    return stringStatus;
                }

                // Runs only when a non-delete item row exists and merged table 0 has a row.
                if(boolOrderItem==true && objDatasetDefault.Tables[0].Rows.Count>0)
                {
                    // The check reads row 0 of the incoming t1 but writes row 0 of merged table 0,
                    // giving a new order its generated id before validation.
                    if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "I" && stringPrimaryID!=null && stringPrimaryID!=string.Empty)
                    {
                        objDatasetDefault.Tables[0].Rows[0]["ORD_ID"] = stringPrimaryID;
                    }
                    // The collection is kept on the manager so that ConfirmData and the read below
                    // see the same parameters.
                    objODBManager.OraclParameters = PKWM0908A0_SOApprovalBValidationR1V1(objDatasetDefault.Tables[0].Rows[0],stringInfo,out stringStatus,out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    // Runs inside the open transaction, so a failed status returns before the
                    // commit.
                    stringTemp = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    // Reads the ninth parameter after ConfirmData; a null value or the literal
                    // text "null" leaves stringCIC empty.
                    if (((Oracle.DataAccess.Client.OracleParameter)objODBManager.OraclParameters[8]).Value != null && ((Oracle.DataAccess.Client.OracleParameter)objODBManager.OraclParameters[8]).Value.ToString()!="null")
                    {
                        stringCIC = ((Oracle.DataAccess.Client.OracleParameter)objODBManager.OraclParameters[8]).Value.ToString();
                    }
                }

                // Reached only when every save returned SUCCESS and any validation passed.
                objTransaction.Commit();

                // Slot 2 is left null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringCIC;

                // stringStatus holds the status of the last call made, which the checks above
                // require to be "SUCCESS".
                return stringStatus;
            }
            catch (Exception exceptionArgument)
            {
                // The shared handler fills the status and the output array; the return value is
                // null, so callers must read stringStatus to learn the cause.
                objCommonFunction.Exception(stringInfo, exceptionArgument, out stringStatus, out stringOutputResult);
                exceptionArgument = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, including early returns and exceptions, so the
                // connection is released whether or not the transaction was committed.
                objODBManager.DisposeConnection(stringInfo);

                objTempOrderID = null;
                stringTempOrderID = null;
                stringQuery = null;
                objTransaction = null;
                objRow = null;
                objDatasetValue = null;
            }
        }
    }
}
