using System;
using System.Data;
using System.Data.OleDb;

using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Sales
{

    public partial class clsCostPrice
    {
        /// <summary>
        /// Returns SUCCESS only after every save in the loop succeeded and the transaction
        /// committed. Any failing call returns its own status early, and an exception returns null
        /// with the status left in the out parameter. On success stringOutputResult holds a single
        /// element, the primary key from the last header save.
        /// </summary>
        public string PBL0107_QtnManipulationR1V23(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTransaction=null;
            // Stays null unless a non-insert header of a recognised TRANS_TYPE loads its last
            // revision below; in that case it is still passed as null to UpdatedRow for U rows.
            DataSet objDataSetLastRevQuotationRec = null;
            DataRow objDataRowQuotation;
            DataRow[] objDataRowArr = new DataRow[10];
            // Maps a header row's qtn_id, as sent by the caller, to the primary key the database
            // returned for it, so inserted child rows can be pointed at the new header.
            NameValueCollection objNameValCollQuotID = new NameValueCollection();
            string stringRetrieveQuotationId, stringDataSql;
            // Set once any header row has been inserted; until then child rows keep the qtn_id
            // they arrived with.
            bool boolChk = false;
            int iTable, iRow;

            try
            {
                // Only the first row of t1 decides the path, so a missing or empty t1 throws here
                // and ends in the catch block. An insert (I) has no earlier revision to read, so
                // all three branches are skipped for it, as they are for any other TRANS_TYPE.
                if ((objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "NONRECURRING"
                                || objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "RECURRING")
                                && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The revenue, storage and shrimps branches differ only in which last-record
                    // query they call with the header's QTN_ID.
                    objDataSetLastRevQuotationRec = PBL0105A1_GetRevenueQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renaming the first eight result tables t1 to t8 lets UpdatedRow look
                        // them up by the same names passed to it below; a result with fewer than
                        // eight tables throws here.
                        objDataSetLastRevQuotationRec.Tables[0].TableName = "t1";
                        objDataSetLastRevQuotationRec.Tables[1].TableName = "t2";
                        objDataSetLastRevQuotationRec.Tables[2].TableName = "t3";
                        objDataSetLastRevQuotationRec.Tables[3].TableName = "t4";
                        objDataSetLastRevQuotationRec.Tables[4].TableName = "t5";
                        objDataSetLastRevQuotationRec.Tables[5].TableName = "t6";
                        objDataSetLastRevQuotationRec.Tables[6].TableName = "t7";
                        objDataSetLastRevQuotationRec.Tables[7].TableName = "t8";
                        // With preserveChanges false, the default dataset's values replace those
                        // of matching rows, and MissingSchemaAction.Add brings in any tables or
                        // columns the revision lacks. This runs before the caller's changes reach
                        // objDatasetDefault, so the revision copy never contains them.
                        objDataSetLastRevQuotationRec.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                else if (objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "STORAGE"
                    && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Same steps as the revenue branch, using the storage last-record query.
                    objDataSetLastRevQuotationRec = PBL0105A1_GetStgeQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        objDataSetLastRevQuotationRec.Tables[0].TableName = "t1";
                        objDataSetLastRevQuotationRec.Tables[1].TableName = "t2";
                        objDataSetLastRevQuotationRec.Tables[2].TableName = "t3";
                        objDataSetLastRevQuotationRec.Tables[3].TableName = "t4";
                        objDataSetLastRevQuotationRec.Tables[4].TableName = "t5";
                        objDataSetLastRevQuotationRec.Tables[5].TableName = "t6";
                        objDataSetLastRevQuotationRec.Tables[6].TableName = "t7";
                        objDataSetLastRevQuotationRec.Tables[7].TableName = "t8";
                        objDataSetLastRevQuotationRec.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                else if (objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "SHRIMPS"
                    && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    objDataSetLastRevQuotationRec = PBL0105A1_GetShimsQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        objDataSetLastRevQuotationRec.Tables[0].TableName = "t1";
                        objDataSetLastRevQuotationRec.Tables[1].TableName = "t2";
                        objDataSetLastRevQuotationRec.Tables[2].TableName = "t3";
                        objDataSetLastRevQuotationRec.Tables[3].TableName = "t4";
                        objDataSetLastRevQuotationRec.Tables[4].TableName = "t5";
                        objDataSetLastRevQuotationRec.Tables[5].TableName = "t6";
                        objDataSetLastRevQuotationRec.Tables[6].TableName = "t7";
                        objDataSetLastRevQuotationRec.Tables[7].TableName = "t8";
                        objDataSetLastRevQuotationRec.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // From here objDatasetDefault carries the caller's rows and drives the save loop;
                // with preserveChanges false, incoming values win on matching rows, and tables or
                // columns it lacks are added.
                objDatasetDefault.Merge(objDataSet, false);

                // Every early return from here on still reaches DisposeConnection in the finally
                // block.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                
                // All saves below run while this transaction is open, and Commit is reached only
                // when every save succeeded.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are visited in index order, so a header table must come before its child
                // tables for the key remapping below to see the new header keys.
                for (iTable = 0; iTable < objDatasetDefault.Tables.Count; iTable++)
                {
                    if (objDatasetDefault.Tables[iTable].Rows.Count > 0)
                    {
                        for (iRow = 0; iRow < objDatasetDefault.Tables[iTable].Rows.Count; iRow++)
                        {
                            objDataRowQuotation = objDatasetDefault.Tables[iTable].Rows[iRow];

                            // Rows with an empty or DBNull dml_indicator are treated as unchanged
                            // and skipped, since DBNull.ToString() gives an empty string.
                            if (objDataRowQuotation["dml_indicator"].ToString() != "")
                            {
                                // The table's position, not its name, selects the case, so the
                                // tables must sit at the indexes enumQueryTableName expects.
                                // Tables at any other index are read but never saved.
                                switch (iTable)
                                {
                                    case (int)enumQueryTableName.T1:

                                        // For an update, UpdatedRow receives both the caller's
                                        // dataset and the last revision, keyed on QTN_ID in t1,
                                        // and can reassign the row through ref before it is saved.
                                        if (objDataRowQuotation["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRevQuotationRec, ref objDataRowQuotation, "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // The builder returns the Oracle parameters and sets
                                        // stringDataSql; the parameters must be assigned to
                                        // OraclParameters before SaveData runs that SQL.
                                        objODBManager.OraclParameters = PBL0105A0_QuotationR1V9(objDataRowQuotation, stringInfo, out stringDataSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;


                                        // This overload also returns the row's primary key into
                                        // stringPrimaryID, which is not a local variable, so it
                                        // keeps its value across rows.
                                        objODBManager.SaveData(stringDataSql, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // Example: a new header sent with qtn_id -1 and saved as
                                        // 501 records -1 -> 501. NameValueCollection.Add on a key
                                        // already present keeps both values, and the indexer then
                                        // returns them joined by a comma.
                                        if (stringStatus == "SUCCESS"
                                            && objDataRowQuotation["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValCollQuotID.Add(objDataRowQuotation["qtn_id"].ToString(), stringPrimaryID);
                                            boolChk = true;
                                        }

                                        break;
                                   
                                    case (int)enumQueryTableName.T2:

                                        if (objDataRowQuotation["dml_indicator"].ToString() == "U")
                                        {
                                            // Service rows are matched to their last revision on
                                            // QTNSER_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRevQuotationRec, ref objDataRowQuotation, "t2", "QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        
                                        // Continuing the example, an inserted service row with
                                        // qtn_id -1 becomes 501. A qtn_id with no entry in the map
                                        // is left as sent, and updated rows are never remapped.
                                        if (objDataRowQuotation["dml_indicator"].ToString() == "I" && boolChk)
                                        {
                                            stringRetrieveQuotationId = objDataRowQuotation["qtn_id"].ToString();
                                            if (objNameValCollQuotID[stringRetrieveQuotationId] != null)
                                                objDataRowQuotation["qtn_id"] = objNameValCollQuotID[stringRetrieveQuotationId];
                                        }



                                        objODBManager.OraclParameters = PBL0106A0_QuotationService(objDataRowQuotation, stringInfo, out stringDataSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // Child saves use the overload without a returned key, so
                                        // stringPrimaryID still holds the last header's key.
                                        objODBManager.SaveData(stringDataSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                  
                                    case (int)enumQueryTableName.T5:

                                        if (objDataRowQuotation["dml_indicator"].ToString() == "U")
                                        {
                                            // Term rows are matched to their last revision on
                                            // their own key, QTNTERM_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRevQuotationRec, ref objDataRowQuotation, "t5", "QTNTERM_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // Same remapping as for service rows, applied to inserted
                                        // term rows.
                                        if (objDataRowQuotation["dml_indicator"].ToString() == "I" && boolChk)
                                        {
                                            stringRetrieveQuotationId = objDataRowQuotation["qtn_id"].ToString();
                                            if (objNameValCollQuotID[stringRetrieveQuotationId] != null)
                                                objDataRowQuotation["qtn_id"] = objNameValCollQuotID[stringRetrieveQuotationId];
                                        }


                                        objODBManager.OraclParameters = PBL0105A4_QuotationTermRIV9(objDataRowQuotation, stringInfo, out stringDataSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringDataSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        break;

                                  
                                    case (int)enumQueryTableName.T7:

                                        if (objDataRowQuotation["dml_indicator"].ToString() == "U")
                                        {
                                            // Document rows are matched to their last revision on
                                            // QTNDOC_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRevQuotationRec, ref objDataRowQuotation, "t7", "QTNDOC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (objDataRowQuotation["dml_indicator"].ToString() == "I" && boolChk)
                                        {
                                            stringRetrieveQuotationId = objDataRowQuotation["qtn_id"].ToString();
                                            if (objNameValCollQuotID[stringRetrieveQuotationId] != null)
                                                objDataRowQuotation["qtn_id"] = objNameValCollQuotID[stringRetrieveQuotationId];
                                        }

                                        objODBManager.OraclParameters = PBL0105A8_QuotationDocumentRIV9(objDataRowQuotation, stringInfo, out stringDataSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringDataSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                              
                                    case (int)enumQueryTableName.T8:

                                        if (objDataRowQuotation["dml_indicator"].ToString() == "U")
                                        {
                                            // Service-detail rows are matched on QTNSER_ID, the
                                            // same key used for the t2 service rows.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRevQuotationRec, ref objDataRowQuotation, "t8", "QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (objDataRowQuotation["dml_indicator"].ToString() == "I" && boolChk)
                                        {
                                            stringRetrieveQuotationId = objDataRowQuotation["qtn_id"].ToString();
                                            if (objNameValCollQuotID[stringRetrieveQuotationId] != null)
                                                objDataRowQuotation["qtn_id"] = objNameValCollQuotID[stringRetrieveQuotationId];
                                        }

                                        objODBManager.OraclParameters = PBL0105A10_QuotationServiceDetail(objDataRowQuotation, stringInfo, out stringDataSql, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringDataSql, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }
                            } // objDataRowQuotation["dml_indicator"].ToString() != "" end            
                        }
                    }
                }

                // Reached only when every visited row was saved with SUCCESS.
                objOraTransaction.Commit();
                stringOutputResult = new string[1];
                // Holds the key from the last header save in this call; if no header row was
                // saved, it is whatever stringPrimaryID held before.
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }

            catch (Exception objException)
            {
                // objCommonFunction.Exception turns the exception into stringStatus and
                // stringOutputResult. The method then returns null rather than a status string, so
                // the out parameter is what carries the status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs after every return above, including those made before the connection was
                // opened.
                objODBManager.DisposeConnection(stringInfo);
                objNameValCollQuotID = null;
                stringRetrieveQuotationId = null;
                stringDataSql = null;
                objOraTransaction = null;
                objDataRowQuotation = null;
                objDataSetLastRevQuotationRec = null;
                objDataRowArr = null;
            }
        }
    }
    
} //end of namespace
