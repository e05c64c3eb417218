/*
 * Saves a quotation and its child rows to Oracle inside one transaction. For an existing quotation
 * of a recognised transaction type, it first loads the stored copy, renames that copy's tables to
 * t1 onward and merges the defaults into it. This gives changed rows something to be compared
 * against. It then merges the incoming data into the defaults set and walks that set table by
 * table. Each row with a dml_indicator gets its statement from a per-table builder and is written
 * through objODBManager. New header ids are kept so that child inserts in later tables can point
 * at them, which depends on the header table being written first.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        #region PBL0107_QtnManipulationR2V14

        /// <summary>
        /// objDataSet carries the changes, and its t1 row 0 supplies TRANS_TYPE, DML_INDICATOR and
        /// QTN_ID. objDatasetDefault is merged with it and is the set actually written. Returns
        /// "SUCCESS" once everything commits, or the status of the first step that fails. If an
        /// exception is thrown, it returns null after objCommonFunction.Exception has filled the
        /// out values. On success stringOutputResult holds one element, the value of
        /// stringPrimaryID.
        /// </summary>
        public String PBL0107_QtnManipulationR2V14(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out String stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction objOraclTransaction;
            DataSet dsGetRecord = null;
            DataRow drDBRecord;
            DataRow[] drDatasetDefaultOrdered = null;
            // Maps the qtn_id carried by an inserted header row to the primary id that SaveData
            // returned for it, so child inserts can be repointed.
            NameValueCollection nvmqtnid = new NameValueCollection();
            string stringSQLStatement, stringPrimaryIDCustMan;
            // Becomes true after the first header insert. Until then, child inserts keep their own
            // qtn_id.
            bool blnFlag = false;
          

            try
            {
                // Only an existing quotation (DML_INDICATOR other than "I") of these types loads a
                // stored copy. For example, TRANS_TYPE "STORAGE" with "U" takes the second branch.
                // For an insert or any other type, dsGetRecord stays null and control goes
                // straight to the merge below.
                if ((objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "RECURRING" || objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "NONRECURRING") && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {                  
                    dsGetRecord = PBL0105A1_GetRevenueQtnLastRecordR1V14(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Tables are renamed by position so that the names later passed to
                        // UpdatedRow ("t1", "t2", "t5" and so on) resolve. This needs the fetch to
                        // return at least nine tables.
                        dsGetRecord.Tables[0].TableName = "t1";
                        dsGetRecord.Tables[1].TableName = "t2";
                        dsGetRecord.Tables[2].TableName = "t3";
                        dsGetRecord.Tables[3].TableName = "t4";
                        dsGetRecord.Tables[4].TableName = "t5";
                        dsGetRecord.Tables[5].TableName = "t6";
                        dsGetRecord.Tables[6].TableName = "t7";
                        dsGetRecord.Tables[7].TableName = "t8";
                        dsGetRecord.Tables[8].TableName = "t9";            
                        // preserveChanges is false, so default values overwrite matching rows in
                        // the stored copy, and tables or columns it lacks are added from the
                        // defaults.
                        dsGetRecord.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Replaces whatever the fetch put in stringOutputResult with an empty
                        // three-element array.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                else if (objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "STORAGE" && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {              
                    // Same steps as the revenue branch, using the storage fetch for the
                    // quotation's last stored record.
                    dsGetRecord = PBL0105A1_GetStgeQtnLastRecordR1V14(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        dsGetRecord.Tables[0].TableName = "t1";
                        dsGetRecord.Tables[1].TableName = "t2";
                        dsGetRecord.Tables[2].TableName = "t3";
                        dsGetRecord.Tables[3].TableName = "t4";
                        dsGetRecord.Tables[4].TableName = "t5";
                        dsGetRecord.Tables[5].TableName = "t6";
                        dsGetRecord.Tables[6].TableName = "t7";
                        dsGetRecord.Tables[7].TableName = "t8";
                        dsGetRecord.Tables[8].TableName = "t9";                    
                        dsGetRecord.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                else if (objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "SHRIMPS" && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // This fetch is expected to return at least eight tables, so only t1 to t8 are
                    // renamed. Any t9 in dsGetRecord comes from the merge of the defaults that
                    // follows.
                    dsGetRecord = PBL0105A1_GetShimsQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        dsGetRecord.Tables[0].TableName = "t1";
                        dsGetRecord.Tables[1].TableName = "t2";
                        dsGetRecord.Tables[2].TableName = "t3";
                        dsGetRecord.Tables[3].TableName = "t4";
                        dsGetRecord.Tables[4].TableName = "t5";
                        dsGetRecord.Tables[5].TableName = "t6";
                        dsGetRecord.Tables[6].TableName = "t7";
                        dsGetRecord.Tables[7].TableName = "t8";
                        dsGetRecord.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                // The incoming rows are merged into the defaults with preserveChanges false, so
                // incoming values win. From here on, objDatasetDefault is the set whose rows are
                // written.
                objDatasetDefault.Merge(objDataSet, false);
                // The empty filter selects every row of t2, sorted by dml_indicator, so "D" rows
                // come before "I" rows and those before "U". Rows with an empty indicator sort
                // first and are skipped in the loop.
                drDatasetDefaultOrdered = objDatasetDefault.Tables["t2"].Select("", "DML_INDICATOR ASC");
                // The connection is opened only after all in-memory preparation. The finally block
                // disposes it on every exit path.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Every SaveData call below runs inside this transaction.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are visited in index order. Index 0, the header, must come before the
                // child tables, because its inserts fill nvmqtnid before any child insert looks an
                // id up.
                for (int intDatasetDefaultTableIndex = 0; intDatasetDefaultTableIndex < objDatasetDefault.Tables.Count; intDatasetDefaultTableIndex++)
                {
                    
                    // Empty tables are skipped entirely.
                    if (objDatasetDefault.Tables[intDatasetDefaultTableIndex].Rows.Count > 0)
                    {

                        // For index 1 the bound is the length of the sorted t2 array, which
                        // assumes the table at index 1 is t2. Every other table uses its own row
                        // count.
                        for (int intDatasetDefaultTableRowIndex = 0; intDatasetDefaultTableRowIndex < (intDatasetDefaultTableIndex == 1 ? drDatasetDefaultOrdered.Length : objDatasetDefault.Tables[intDatasetDefaultTableIndex].Rows.Count); intDatasetDefaultTableRowIndex++)
                        {
                            if (intDatasetDefaultTableIndex == 1)
                                drDBRecord = drDatasetDefaultOrdered[intDatasetDefaultTableRowIndex];
                            else
                                drDBRecord = objDatasetDefault.Tables[intDatasetDefaultTableIndex].Rows[intDatasetDefaultTableRowIndex];

                            // A row with an empty dml_indicator is treated as unchanged and is not
                            // written.
                            if (drDBRecord["dml_indicator"].ToString() != "")
                            {
                                // Only indexes 0, 1, 4, 6, 7 and 8 have a case. Rows in the tables
                                // at indexes 2, 3 and 5 (t3, t4, t6) are visited but never
                                // written.
                                switch (intDatasetDefaultTableIndex)
                                {
                                    case 0:
                                        // For an update, UpdatedRow receives the incoming set, the
                                        // stored copy, the table name and its key column. It may
                                        // replace drDBRecord through ref, so the indicator checks
                                        // after it read the row it returns.
                                        if (drDBRecord["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsGetRecord, ref drDBRecord, "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // The builder returns the Oracle parameters and the SQL
                                        // text. The parameters must be set on objODBManager before
                                        // SaveData, which executes the statement with them.
                                        objODBManager.OraclParameters = PBL0105A0_QuotationR1V14(drDBRecord, stringInfo, out stringSQLStatement, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // This overload also returns the generated primary id into
                                        // stringPrimaryID. Only header saves write it, and the
                                        // final output reports it.
                                        objODBManager.SaveData(stringSQLStatement, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // Records the mapping for an inserted header. For example,
                                        // an incoming qtn_id "-1" saved as "5001" gives
                                        // nvmqtnid["-1"] = "5001". Adding the same key twice would
                                        // make the indexer return both ids joined by a comma.
                                        if (stringStatus == "SUCCESS" && drDBRecord["dml_indicator"].ToString() == "I")
                                        {
                                            nvmqtnid.Add(drDBRecord["qtn_id"].ToString(), stringPrimaryID);
                                            blnFlag = true;
                                        }
                                        break;
                                    case 1:
                                        if (drDBRecord["dml_indicator"].ToString() == "U")
                                        {
                                            // Services use QTNSER_ID as the key column when
                                            // UpdatedRow looks the row up in t2.
                                            objCommonFunction.UpdatedRow(objDataSet, dsGetRecord, ref drDBRecord, "t2", "QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // A service insert that follows a header insert takes the
                                        // header's new id. When the key is absent, the
                                        // NameValueCollection indexer returns null and the row
                                        // keeps its own qtn_id. With the mapping above, a row
                                        // carrying "-1" is saved with "5001".
                                        if (drDBRecord["dml_indicator"].ToString() == "I" && blnFlag)
                                        {
                                            stringPrimaryIDCustMan = drDBRecord["qtn_id"].ToString();
                                            if (nvmqtnid[stringPrimaryIDCustMan] != null)
                                                drDBRecord["qtn_id"] = nvmqtnid[stringPrimaryIDCustMan];
                                        }

                                        objODBManager.OraclParameters = PBL0106A0_QuotationServiceR1V14(drDBRecord, stringInfo, out stringSQLStatement, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // This SaveData overload returns no primary id, so
                                        // stringPrimaryID keeps the header's value.
                                        objODBManager.SaveData(stringSQLStatement, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                    // Table t5 is keyed by QTNTERM_ID and saved through the term
                                    // builder.
                                    case 4:
                                        if (drDBRecord["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsGetRecord, ref drDBRecord, "t5", "QTNTERM_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // The same header-id remap as for services applies to new
                                        // term rows.
                                        if (drDBRecord["dml_indicator"].ToString() == "I" && blnFlag)
                                        {
                                            stringPrimaryIDCustMan = drDBRecord["qtn_id"].ToString();
                                            if (nvmqtnid[stringPrimaryIDCustMan] != null)
                                                drDBRecord["qtn_id"] = nvmqtnid[stringPrimaryIDCustMan];
                                        }

                                        objODBManager.OraclParameters = PBL0105A4_QuotationTermRIV9(drDBRecord, stringInfo, out stringSQLStatement, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringSQLStatement, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                    // Documents come from t7 and are keyed by QTNDOC_ID.
                                    case 6:
                                        if (drDBRecord["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsGetRecord, ref drDBRecord, "t7", "QTNDOC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // New document rows take the new header id through the
                                        // same lookup.
                                        if (drDBRecord["dml_indicator"].ToString() == "I" && blnFlag)
                                        {
                                            stringPrimaryIDCustMan = drDBRecord["qtn_id"].ToString();
                                            if (nvmqtnid[stringPrimaryIDCustMan] != null)
                                                drDBRecord["qtn_id"] = nvmqtnid[stringPrimaryIDCustMan];
                                        }

                                        objODBManager.OraclParameters = PBL0105A8_QuotationDocumentRIV9(drDBRecord, stringInfo, out stringSQLStatement, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringSQLStatement, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                    // Service detail rows in t8 use QTNSER_ID as their key column,
                                    // the same column as t2.
                                    case 7:
                                        if (drDBRecord["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsGetRecord, ref drDBRecord, "t8", "QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // New service detail rows are repointed to the new header
                                        // id in the same way.
                                        if (drDBRecord["dml_indicator"].ToString() == "I" && blnFlag)
                                        {
                                            stringPrimaryIDCustMan = drDBRecord["qtn_id"].ToString();
                                            if (nvmqtnid[stringPrimaryIDCustMan] != null)
                                                drDBRecord["qtn_id"] = nvmqtnid[stringPrimaryIDCustMan];
                                        }

                                        objODBManager.OraclParameters = PBL0105A10_QuotationServiceDetail(drDBRecord, stringInfo, out stringSQLStatement, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringSQLStatement, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                    // Service frequency rows come from t9 and are keyed by
                                    // QTNSERF_ID.
                                    case 8:
                                        if (drDBRecord["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsGetRecord, ref drDBRecord, "t9", "QTNSERF_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // New frequency rows take the mapped header id when one
                                        // exists.
                                        if (drDBRecord["dml_indicator"].ToString() == "I" && blnFlag)
                                        {
                                            stringPrimaryIDCustMan = drDBRecord["qtn_id"].ToString();
                                            if (nvmqtnid[stringPrimaryIDCustMan] != null)
                                                drDBRecord["qtn_id"] = nvmqtnid[stringPrimaryIDCustMan];
                                        }

                                        // The frequency builder supplies the statement and
                                        // parameters, which are then saved like the other child
                                        // tables.
                                        objODBManager.OraclParameters = PBL0105A11_QuotationServiceFrequencyR1V1(drDBRecord, stringInfo, out stringSQLStatement, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringSQLStatement, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                }
                            }
                        }
                    }
                }
                // Reached only when every row has been saved. Each failing step returns before
                // this point, so the commit does not run.
                objOraclTransaction.Commit();

                // The three-element array set earlier is replaced by a single element holding the
                // header's primary id.
                string[] stringResultArray = new string[1];
                stringResultArray[0] = stringPrimaryID;

                stringOutputResult = stringResultArray;            
                return stringStatus;
            }
            catch (Exception exceptionObject)
            {
                // The exception's details are written to the out values. Returning null lets
                // callers tell this path apart from any status string.
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, including early returns and exceptions, so the connection
                // opened above is always disposed.
                objODBManager.DisposeConnection(stringInfo);
                nvmqtnid = null;
                stringSQLStatement = null;
                stringPrimaryIDCustMan = null;
                objOraclTransaction = null;
                drDBRecord = null;
                dsGetRecord = null;
                drDatasetDefaultOrdered = null;
            }

        }
        #endregion
        
    }
}
