/*
 * Saves a POS order and its child rows in one Oracle transaction. It pads the default dataset's t1
 * schema, merges the caller's dataset into it, then walks each table and hands each marked row to
 * a per-table builder and SaveData. New IDs returned for inserted t1 rows go into a lookup, so
 * later t2 and t3 insert rows are re-pointed to them; this works only when t1 comes before t2 and
 * t3 in the table order. A save result other than SUCCESS stops the walk and rolls back. Otherwise
 * a PROCESS_STATUS-dependent call and a final call run, the work is committed, and two IDs are
 * returned in stringOutputResult.
 */
#region USING DIRECTIVES ******************************************************

using System.Diagnostics;
using System.Collections.Specialized;
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System.Data.Common;

#endregion USING DIRECTIVES

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        //Function Started On Date 20-Sep-2016
        public string PBL0133_POSOrdersManipulationR7V21(DataSet objDataSet, DataSet objDatasetDefault, /* G8_PBL_Structures.StructureSecurityInfo */ string[] stringInfo, 
									                                      out string stringStatus, out string[] stringOutputResult)
        {
            // Maps the ORD_ID a client sent on an inserted t1 row to the ID that SaveData returned
            // for it. NameValueCollection joins the values of a repeated key with commas, so each
            // inserted order needs its own ORD_ID for a later lookup to yield a single ID.
            NameValueCollection nc = new NameValueCollection();
            // Holds the latest result from SaveData or ConfirmData; on rollback this value becomes
            // the returned status.
            string PrimaryKey = null;
            string OracleStatement;

            // Second ID returned in stringOutputResult[1]; stays empty unless the final call's
            // parameter at index 14 holds a value.
            string stringTempPrimaryID = string.Empty;
            
            // Gives the out array a value up front; the calls below replace it, and the success
            // path rebuilds it with the IDs.
            stringOutputResult = new string[3];

            // Cleared when a row's save does not report SUCCESS; no further rows or tables
            // are processed after that, and the work is rolled back instead of committed.
            bool stringWhileStatus = true;
            // Set once any t1 insert succeeds; only after that are t2 and t3 insert rows checked
            // against the ID map.
            bool StatusForH0 = false;

            // Begun after the connection opens and ended by Commit or Rollback; the early returns
            // on a non-SUCCESS stringStatus reach neither of these and go straight to the finally
            // block.
            OracleTransaction objOracleTransaction;
            DataRow[] DataRows = new DataRow[5];

            // A missing t1 table or an empty t1 after the merge throws on the lookups below and
            // lands in the catch.
            try
            {

                //This is mainly done to ensure that the columns exist before the merge
                if (objDatasetDefault.Tables["t1"].Columns.Contains("GROSS_AMT_SO"))
                { }
                else
                    objDatasetDefault.Tables["t1"].Columns.Add("GROSS_AMT_SO");
                // Each column is added only when absent, so running this on a schema that already
                // has it changes nothing.
                if (objDatasetDefault.Tables["t1"].Columns.Contains("DISC_AMT_SO"))
                { }
                else
                    objDatasetDefault.Tables["t1"].Columns.Add("DISC_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("GROSS_AMT_SO"))
                { }
                else
                    objDatasetDefault.Tables["t1"].Columns.Add("GROSS_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("NET_AMT_SO"))
                { }
                else
                    objDatasetDefault.Tables["t1"].Columns.Add("NET_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("TAXABLE_AMT_SO"))
                { }
                else
                    objDatasetDefault.Tables["t1"].Columns.Add("TAXABLE_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("TOTAL_AMT_SO"))
                { }
                else
                    objDatasetDefault.Tables["t1"].Columns.Add("TOTAL_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("TAX_AMT_SO"))
                { }
                else
                    objDatasetDefault.Tables["t1"].Columns.Add("TAX_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("PARTIAL_PICKING_ALLOWED"))
                { }
                else
                {
                    objDatasetDefault.Tables["t1"].Columns.Add("PARTIAL_PICKING_ALLOWED");
                    // The default of N is given to rows the merge creates when the caller's data
                    // has no value for this column.
                    objDatasetDefault.Tables["t1"].Columns["PARTIAL_PICKING_ALLOWED"].DefaultValue = "N";
                }
                if (objDatasetDefault.Tables["t1"].Columns.Contains("PARTIAL_DELIVERY_ALLOWED"))
                { }
                else
                {
                    objDatasetDefault.Tables["t1"].Columns.Add("PARTIAL_DELIVERY_ALLOWED");
                    objDatasetDefault.Tables["t1"].Columns["PARTIAL_DELIVERY_ALLOWED"].DefaultValue = "N";
                }

                //Specific coding for adding the new dataset
                objDatasetDefault.Merge(objDataSet, false, MissingSchemaAction.Ignore);
                // The merge ran with preserveChanges false and MissingSchemaAction.Ignore, so
                // caller columns not already in the default schema were dropped; that is why the
                // columns are added first. Row 0 of t1 must exist here, and its picking and
                // delivery flags are forced to N whatever the caller sent.
                objDatasetDefault.Tables["t1"].Rows[0]["PARTIAL_PICKING_ALLOWED"] = "N";
                objDatasetDefault.Tables["t1"].Rows[0]["PARTIAL_DELIVERY_ALLOWED"] = "N";

                //End of data set normalisation - this block of coding has to be above tha coding that gets the params list
                
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns before any transaction is started.
                if (stringStatus != "SUCCESS") return stringStatus;

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are taken in the default dataset's order; the ID remapping for t2 and t3
                // depends on t1 being processed before them.
                for (int Index = 0; Index < objDatasetDefault.Tables.Count; Index++)
                {
                    // Empty tables are skipped, and once a save has failed every remaining table
                    // is skipped too.
                    if (objDatasetDefault.Tables[Index].Rows.Count > 0 && stringWhileStatus == true)
                    {
                        // An empty filter selects all current rows; the ascending sort on
                        // DML_INDICATOR groups rows with the same operation so they are saved
                        // together within each table.
                        DataRows = objDatasetDefault.Tables[Index].Select("", "DML_INDICATOR ASC"); //Added the sorting operation

                        for (int Inner = 0; Inner < DataRows.Length; Inner++)
                        {
                            DataRow dataRow = DataRows[Inner];
                            // Rows with an empty indicator are not saved. The lowercase name still
                            // finds the DML_INDICATOR column because DataRow lookup by name falls
                            // back to a case-insensitive match.
                            if (dataRow["dml_indicator"].ToString() != "" && stringWhileStatus == true)
                            {
                                switch (objDatasetDefault.Tables[Index].TableName)
                                {
                                    case "t1":
                                        // The builder sets up the parameter list for this row and
                                        // returns the statement through OracleStatement; the
                                        // parameters are placed on objODBManager before SaveData
                                        // runs the statement.
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR12V21(dataRow, stringInfo, out OracleStatement, out stringStatus, 
											                                                                                    out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        //Save data
                                        PrimaryKey = objODBManager.SaveData(OracleStatement, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        // stringStatus reports whether the call itself worked,
                                        // PrimaryKey carries the save result, and stringPrimaryID
                                        // receives the ID of the saved t1 row.
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        // Example: a t1 insert row with ORD_ID A that is saved as
                                        // 5001 stores A -> 5001, so a later t2 or t3 insert row
                                        // with ORD_ID A is rewritten to 5001 before it is saved.
                                        // Non-insert t1 rows add nothing to the map.
                                        if (PrimaryKey == "SUCCESS" && dataRow["dml_indicator"].ToString() == "I")
                                        {
                                            nc.Add(dataRow["ORD_ID"].ToString(), stringPrimaryID);

                                            //This is to ensure that the child records are processed
                                            //after the insertion of the parent.
            
                                            stringWhileStatus = true;
                                            StatusForH0 = true;
                                        }
                                        else if (PrimaryKey != "SUCCESS")
                                            stringWhileStatus = false;
                                        break;
                                    case "t2":
                                        if (dataRow["dml_indicator"].ToString() == "I")
                                        {
                                            //Child rows of a newly inserted order take the order's new ID
                                            if (StatusForH0 == true)
                                            {
                                                // Insert rows whose ORD_ID has no entry in the map
                                                // keep the value they came with.
                                                if (nc[dataRow["ORD_ID"].ToString()] != null)
                                                    dataRow["ORD_ID"] = nc[dataRow["ORD_ID"].ToString()];
                                            }
                                          
                                            objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(dataRow, stringInfo, out OracleStatement, out stringStatus, 
											                                                                                    out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            //Save data
                                            PrimaryKey = objODBManager.SaveData(OracleStatement, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            if (PrimaryKey != "SUCCESS")
                                                stringWhileStatus = false;
                                        }
                                        else
                                        {
                                            objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(dataRow, stringInfo, out OracleStatement, out stringStatus,
											                                                                                    out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            //Save data
                                            PrimaryKey = objODBManager.SaveData(OracleStatement, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            if (PrimaryKey != "SUCCESS")
                                                stringWhileStatus = false;
                                        }
                                        break;
                                    case "t3":
                                        if (dataRow["dml_indicator"].ToString() == "I")
                                        {
                                            //Child rows of a newly inserted order take the order's new ID
                                            if (StatusForH0 == true)
                                            {
                                                // Same remapping as for t2, so payment rows of a
                                                // newly inserted order carry its stored ID.
                                                if (nc[dataRow["ORD_ID"].ToString()] != null)
                                                    dataRow["ORD_ID"] = nc[dataRow["ORD_ID"].ToString()];
                                            }

                                            objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(dataRow, stringInfo, out OracleStatement, out stringStatus,
											                                                                                        out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            //Save data
                                            PrimaryKey = objODBManager.SaveData(OracleStatement, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            if (PrimaryKey != "SUCCESS")
                                                stringWhileStatus = false;
                                        }
                                        else
                                        {
                                            // Non-insert payment rows are saved with their ORD_ID
                                            // unchanged.
                                            objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(dataRow, stringInfo, out OracleStatement, out stringStatus, 
											                                                                                        out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            //Save data
                                            PrimaryKey = objODBManager.SaveData(OracleStatement, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            if (PrimaryKey != "SUCCESS")
                                                stringWhileStatus = false;
                                         }
                                        break;
                                    default:

                                        // Tables other than t1, t2 and t3 are passed over without
                                        // a save.
                                        break;
                                }
                            }
                        }
                    }
                }

                // A failed save rolls back every row saved so far in this transaction and returns
                // the failing SaveData result as the status.
                if (stringWhileStatus == false)
                {
                    objOracleTransaction.Rollback();
                    stringStatus = PrimaryKey;
                    return stringStatus;
                }

                //Code for recording the Un Process and Process Orders in the Customer Transaction  16/10/2010---PKLO0801
                if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "DELIVERED")   
                {

                    // Reached for DELIVERED. The status is read from the caller's dataset rather
                    // than the merged one, and any value other than DELIVERED or CONFIRMED skips
                    // both branches and goes straight to the final call.
                    objODBManager.OraclParameters = PKLO0801A1_ProcessPosOrderToCusretR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), null, 
											                                                                                                null, null, stringInfo, out stringStatus, 
											                                                                                                out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                    // ConfirmData runs the call using the parameter list just built, and it does
                    // so before the Commit below.
                    PrimaryKey = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                }
                else if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "CONFIRMED")   
                {
                    // Reached for CONFIRMED, using the same PORD_ID from row 0 of the caller's t1.
                    objODBManager.OraclParameters = PKWM0913A0_CancelPOSOrderR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), stringInfo, 
											                                                                        out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                    PrimaryKey = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                }

                //PKWM0918 To find out HPOS CN methods
                objODBManager.OraclParameters = PKWM0918A0_GetCorporateSOConfirmR1V1(stringPrimaryID, objDataSet.Tables["t1"].Rows[0]["GEN_TYPE"].ToString(), 
											                                                                        stringInfo, out stringStatus, out stringOutputResult);
                // Uses stringPrimaryID from the t1 save. The parameter list stays on
                // objODBManager, so its output can be read after ConfirmData returns.
                if (stringStatus != "SUCCESS") return stringStatus;
                PrimaryKey = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // A value counts as present only when it is not null and its text is not the word
                // null; a DBNull value turns into an empty string through ToString.
                if (((DbParameter)objODBManager.OraclParameters[14]).Value != null && ((DbParameter)objODBManager.OraclParameters[14]).Value.ToString() != "null")
                {
                    stringTempPrimaryID = ((DbParameter)objODBManager.OraclParameters[14]).Value.ToString();
                }

                //If everything is successfull then commit the work
                objOracleTransaction.Commit();
                // A fresh array replaces whatever the earlier calls returned; index 2 is left
                // null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringTempPrimaryID;


                // On this path stringStatus is the one set by the last ConfirmData.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult. The
                // method returns null, so callers must read the outcome from stringStatus. Neither
                // Commit nor Rollback is called on this path.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                //There is a possibiulty that this exception comes because there might be a problem in rolling back correct ?
                //To overcome that kind of exception and to return the proper kind of result to the client object
                //this routine is placed
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns, the rollback path and the
                // catch.
                objODBManager.DisposeConnection(stringInfo);
                nc = null;
                PrimaryKey = null;
                OracleStatement = null;
                objOracleTransaction = null;
                DataRows = null;
            }
        }


    }
}
