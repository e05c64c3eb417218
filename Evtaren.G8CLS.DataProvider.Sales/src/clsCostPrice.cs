/*
 * Saves quotation cost-price, logistics and rental edits to Oracle inside one transaction. Both
 * public methods follow the same path. They may first load the stored record for the quotation,
 * rename its tables and merge the default dataset into it. They then merge the caller's rows into
 * the default dataset and sort the term rows by DML indicator. Next they open a connection, start
 * a transaction and walk the tables by index, passing each marked row to a parameter-building
 * method and then to SaveData. New header IDs are kept in a map so that child inserts in the same
 * call can point at them. Any status other than SUCCESS returns at once, and the transaction is
 * committed only after every row is saved.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Specialized;
using System.Data;

using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

#endregion


namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Holds the connection, the open transaction's connection object and the OraclParameters
        /// that each SaveData call reads. Both methods set OraclParameters right before each save
        /// through this one shared instance, so calls on the same clsCostPrice object must not
        /// overlap.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// stringPrimaryID is written only by the header save in case 0 and is returned in
        /// stringOutputResult after commit. As a field, it keeps its last value between calls on
        /// the same instance.
        /// </summary>
        string stringPrimaryID, stringErrorCode, stringErrorMsg, stringErrorDetails;
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Creates the database manager and the helper used for update reconciliation and exception
        /// reporting; neither opens a connection here.
        /// </summary>
        public clsCostPrice()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsCostPrice()
        {
        }

        /// <summary>
        /// objDataSet carries the caller's changed rows, and objDatasetDefault is the dataset whose
        /// tables t1 to t4 are walked and saved. Callers should read stringStatus, because the
        /// return value is the status on normal exit and null after an exception.
        /// </summary>
        public string PBL0107_CostPricesManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataSet objDataset = null;
            DataRow objRow;
            DataRow[] objRowsSorted = null;
            NameValueCollection objNameValuePair = new NameValueCollection();
            string stringQuotationID, stringProcedure;
            bool blnTransaction = false;
            try
            {

                // The stored record is only needed when the header is not a new insert, because
                // UpdatedRow compares incoming rows against it; on an insert objDataset stays
                // null.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {

                    // The header's QTN_ID from the first row of t1 selects which stored record to
                    // load, so t1 must have at least one row or the indexer throws and the catch
                    // block reports it.
                    objDataset = PBL0107A7_GetCostPricesLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo,
                        out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The loaded tables are renamed by position so that UpdatedRow can find
                        // them by the same t1 to t4 names the caller's dataset uses; the load must
                        // return at least four tables.
                        objDataset.Tables[0].TableName = "t1";
                        objDataset.Tables[1].TableName = "t2";
                        objDataset.Tables[2].TableName = "t3";
                        objDataset.Tables[3].TableName = "t4";

                        // MissingSchemaAction.Add brings in any tables or columns that exist only
                        // in the default dataset, and preserveChanges false lets the default rows
                        // overwrite matching stored rows.
                        objDataset.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Resets the out array filled by the load call, so a later early return
                        // does not hand back the loader's result.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                // Caller rows overwrite matching default rows by primary key and are appended
                // otherwise, so objDatasetDefault becomes the single source walked below.
                objDatasetDefault.Merge(objDataSet, false);
                // Sorting by the indicator string orders term rows ascending. For example, rows
                // marked U, I, D and empty come out as empty, D, I, U, so deletes run before
                // inserts and inserts before updates.
                objRowsSorted = objDatasetDefault.Tables["t4"].Select("", "DML_INDICATOR ASC");

                // The connection opens only after all data preparation succeeds; the finally block
                // still calls DisposeConnection on every exit path, including returns before this
                // point.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are visited in index order, so the header at index 0 is always saved
                // before its children and new IDs are in the map by the time child rows need them.
                for (int intTableID = 0; intTableID < objDatasetDefault.Tables.Count; intTableID++)
                {
                    if (objDatasetDefault.Tables[intTableID].Rows.Count > 0)
                    {
                        // For index 3, the bound and the rows come from the sorted array, which
                        // assumes the table named t4 sits at index 3. Tables past index 3 are
                        // walked but match no case.
                        for (int intRowID = 0; intRowID < (intTableID == 3 ? objRowsSorted.Length : objDatasetDefault.Tables[intTableID].Rows.Count); intRowID++)
                        {
                            if (intTableID == 3)
                            {
                                objRow = objRowsSorted[intRowID];
                            }
                            else
                                objRow = objDatasetDefault.Tables[intTableID].Rows[intRowID];

                            // Rows with an empty indicator are unchanged and are skipped entirely.
                            if (objRow["dml_indicator"].ToString() != "")
                            {
                                switch (intTableID)
                                {
                                    case 0:
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Updated rows are reconciled against the stored
                                            // record by key column before saving; objRow is passed
                                            // by ref, so the helper may replace the row that is
                                            // then saved.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataset, ref objRow, "t1", "QTN_ID",
                                                stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // The builder returns the Oracle parameters for the row
                                        // and sets the procedure name through stringProcedure;
                                        // both must be set before SaveData runs.
                                        objODBManager.OraclParameters = PBL0105A0_QuotationR1V1(objRow, stringInfo,
                                            out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // This SaveData overload also returns the generated
                                        // primary ID, and only header saves use it.
                                        objODBManager.SaveData(stringProcedure, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // Maps the caller's temporary qtn_id to the ID the
                                        // database generated. If two header rows share a qtn_id,
                                        // NameValueCollection.Add keeps both values and the
                                        // indexer returns them joined by a comma.
                                        if (stringStatus == "SUCCESS" && objRow["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValuePair.Add(objRow["qtn_id"].ToString(), stringPrimaryID);
                                            blnTransaction = true;
                                        }
                                        break;

                                    case 1:
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataset, ref objRow, "t2", "PRICE_QTNSER_ID",
                                                stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // Inserted child rows are re-pointed at the new header.
                                        // For example, a header inserted with qtn_id 0 that was
                                        // saved as 500 turns a child's qtn_id 0 into 500. Rows
                                        // whose qtn_id is not in the map keep their value.
                                        if (objRow["dml_indicator"].ToString() == "I" && blnTransaction)
                                        {
                                            stringQuotationID = objRow["qtn_id"].ToString();
                                            if (objNameValuePair[stringQuotationID] != null)
                                                objRow["qtn_id"] = objNameValuePair[stringQuotationID];
                                        }

                                        // Rows from both t2 and t3 are built by the same
                                        // cost-price parameter method.
                                        objODBManager.OraclParameters = PBL0107A6_CostPrices(objRow, stringInfo,
                                                out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringProcedure, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                    case 2:
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataset, ref objRow, "t3", "PRICE_QTNSER_ID",
                                                stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (objRow["dml_indicator"].ToString() == "I" && blnTransaction)
                                        {
                                            stringQuotationID = objRow["qtn_id"].ToString();
                                            if (objNameValuePair[stringQuotationID] != null)
                                                objRow["qtn_id"] = objNameValuePair[stringQuotationID];
                                        }

                                        objODBManager.OraclParameters = PBL0107A6_CostPrices(objRow, stringInfo,
                                            out stringProcedure, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringProcedure, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                    case 3:
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataset, ref objRow, "t4", "QTNTERM_ID",
                                                stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // Term rows receive the same qtn_id remapping; because of
                                        // the sort, inserts here run after any deletes in the same
                                        // table.
                                        if (objRow["dml_indicator"].ToString() == "I" && blnTransaction)
                                        {
                                            stringQuotationID = objRow["qtn_id"].ToString();
                                            if (objNameValuePair[stringQuotationID] != null)
                                                objRow["qtn_id"] = objNameValuePair[stringQuotationID];
                                        }

                                        // Term rows use the quotation-term builder instead of the
                                        // cost-price one.
                                        objODBManager.OraclParameters = PBL0105A4_QuotationTermRIV1(objRow, stringInfo,
                                            out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringProcedure, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }
                // Commit runs only when every marked row in every table has saved with SUCCESS.
                objOraclTransaction.Commit();
                // The single output value is the last header ID held in the field, which is the
                // only ID this method returns.
                string[] stringOutput = { stringPrimaryID };
                stringOutputResult = stringOutput;
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper fills stringStatus and stringOutputResult from the exception, and the
                // method returns null instead of a status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every return and exception, so the connection is always handed back to
                // DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);
                objNameValuePair = null;
                stringQuotationID = null;
                stringProcedure = null;
                objOraclTransaction = null;
                objRow = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Same save flow as the cost-price method but over three tables, with t3 holding the term
        /// rows. The stored record is loaded even for an inserted header.
        /// </summary>
        public string PBL0107_LogisticsAndRentalManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataSet objDataset = null;
            DataRow objRow;
            // This ten-element array is replaced by the Select result before it is read, so its
            // size has no effect.
            DataRow[] objRowsSorted = new DataRow[10];
            NameValueCollection objNameValuePair = new NameValueCollection();
            string stringQuotationID, stringProcedure;
            bool blnTransaction = false;
            try
            {
                // When the ninth stringInfo entry equals FSL0107R1V1 and the header is not an
                // insert, the non-storage record is loaded; every other case, inserts included,
                // loads the quotation record.
                if (stringInfo[8].ToString() == "FSL0107R1V1" &&
                    objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    objDataset = PBL0107A7_GetNonStorageLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), 
                        stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        // Renames the first three loaded tables to t1 to t3, so the load must
                        // return at least three tables.
                        objDataset.Tables[0].TableName = "t1";
                        objDataset.Tables[1].TableName = "t2";
                        objDataset.Tables[2].TableName = "t3";

                        objDataset.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                else
                {
                    objDataset = PBL0107A7_GetQuotationLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), 
                        stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        objDataset.Tables[0].TableName = "t1";
                        objDataset.Tables[1].TableName = "t2";
                        objDataset.Tables[2].TableName = "t3";

                        objDataset.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                objDatasetDefault.Merge(objDataSet, false);
                // Sorts term rows by indicator as in the cost-price method, so an empty indicator
                // comes first, then D, then I, then U.
                objRowsSorted = objDatasetDefault.Tables["t3"].Select("", "DML_INDICATOR ASC");

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int intTableID = 0; intTableID < objDatasetDefault.Tables.Count; intTableID++)
                {
                    if (objDatasetDefault.Tables[intTableID].Rows.Count > 0)
                    {
                        // Index 2 takes its rows from the sorted array, which assumes t3 sits at
                        // index 2.
                        for (int intRowID = 0; intRowID < (intTableID == 2 ? objRowsSorted.Length : objDatasetDefault.Tables[intTableID].Rows.Count); intRowID++)
                        {
                            if (intTableID == 2)
                            {
                                objRow = objRowsSorted[intRowID];
                            }
                            else
                                objRow = objDatasetDefault.Tables[intTableID].Rows[intRowID];

                            if (objRow["dml_indicator"].ToString() != "")
                            {
                                switch (intTableID)
                                {
                                    case 0:
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Header rows pass through the same update
                                            // reconciliation, header save and insert-ID mapping as
                                            // in the cost-price method.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataset, ref objRow, "t1", "QTN_ID", 
                                                stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        objODBManager.OraclParameters = PBL0105A0_QuotationR1V1(objRow, stringInfo, 
                                            out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringProcedure, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        if (stringStatus == "SUCCESS" && objRow["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValuePair.Add(objRow["qtn_id"].ToString(), stringPrimaryID);
                                            blnTransaction = true;
                                        }
                                        break;

                                    case 1:
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataset, ref objRow, "t2", "PRICE_QTNSER_ID", 
                                                stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (objRow["dml_indicator"].ToString() == "I" && blnTransaction)
                                        {
                                            stringQuotationID = objRow["qtn_id"].ToString();
                                            if (objNameValuePair[stringQuotationID] != null)
                                                objRow["qtn_id"] = objNameValuePair[stringQuotationID];
                                        }

                                        objODBManager.OraclParameters = PBL0107A6_CostPrices(objRow, stringInfo, 
                                                out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringProcedure, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                    case 2:
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Here the term table is t3, keyed by QTNTERM_ID,
                                            // while t2 still uses the cost-price key and builder.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataset, ref objRow, "t3", "QTNTERM_ID", 
                                                stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (objRow["dml_indicator"].ToString() == "I" && blnTransaction)
                                        {
                                            stringQuotationID = objRow["qtn_id"].ToString();
                                            if (objNameValuePair[stringQuotationID] != null)
                                                objRow["qtn_id"] = objNameValuePair[stringQuotationID];
                                        }

                                        objODBManager.OraclParameters = PBL0105A4_QuotationTermRIV1(objRow, stringInfo,
                                            out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringProcedure, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }
                // Committed only after all three tables have saved; the output is the last header
                // ID, as in the cost-price method.
                objOraclTransaction.Commit();
                string[] stringOutput = { stringPrimaryID };
                stringOutputResult = stringOutput;
                return stringStatus;
            }
            catch (Exception objException)
            {
                // On any exception, the helper sets the status and output, and the method returns
                // null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit, and the sorted row array is also
                // released here.
                objODBManager.DisposeConnection(stringInfo);
                objNameValuePair = null;
                stringQuotationID = null;
                stringProcedure = null;
                objOraclTransaction = null;
                objRow = null;
                objDataset = null;
                objRowsSorted = null;
            }
        }
    }
}
