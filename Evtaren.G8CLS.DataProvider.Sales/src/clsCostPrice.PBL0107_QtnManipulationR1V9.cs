    /*
     * Saves a quotation and its detail rows to the Oracle database, opening a transaction before
     * the rows are saved and committing it once they all succeed. For an existing header of the
     * NONRECURRING, STORAGE or SHRIMPS type, it first loads the stored quotation by QTN_ID into
     * OldValueData, and update rows are then passed along with it. The incoming tables are merged
     * into objDatasetDefault, and that dataset's tables are walked by position. Position 0 holds
     * headers; positions 1, 4, 6 and 7 hold service, terms, document and service-detail rows; rows
     * in any other position are not saved. Header inserts record their generated key against the
     * incoming qtn_id, so detail inserts that follow can be re-pointed to it.
     */
    #region Directives
    using System;
    using System.Data;
    using Evtaren.G8.DbManager;
    using Evtaren.G8.ServerEngine;
    using System.Collections.Specialized;
    using Oracle.DataAccess.Client;
    #endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        #region Quotation Publish

/// <summary>
/// Returns the status string ("SUCCESS" on the normal path) or null when an exception is caught,
/// and fills stringOutputResult with the last header key on success. objDataSet must have a table
/// named t1 with at least one row carrying TRANS_TYPE, DML_INDICATOR and QTN_ID. Every table
/// processed must also have a dml_indicator column. A missing table, row or column throws, and the
/// catch block handles it.
/// </summary>
public string PBL0107_QtnManipulationR1V9(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataRow objDatarow;

            DataRow[] dr = new DataRow[10];
            OracleTransaction objOraTran;
            NameValueCollection objControlSeq = new NameValueCollection();
            string stringHeaderID, stringParentID, stringQuery;
            // Stays null for header inserts and for any TRANS_TYPE other than the three handled
            // types, and it is passed to UpdatedRow as it stands.
            DataSet OldValueData = null;
            // Becomes true once at least one header row has been inserted; detail inserts have
            // their qtn_id remapped only after that.
            bool Flage_transaction = false;
            try
            {
                // Only the first header row decides which stored quotation is loaded, and the
                // check is skipped when that row is an insert ("I"), since nothing is stored yet.
                if (objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "NONRECURRING" && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    OldValueData = PBL0105A1_GetRevenueQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The loaded tables are renamed t1 to t8 to match the incoming table
                        // names, which UpdatedRow later looks up. The result must hold at least
                        // eight tables, or indexing past the end throws.
                        OldValueData.Tables[0].TableName = "t1";
                        OldValueData.Tables[1].TableName = "t2";
                        OldValueData.Tables[2].TableName = "t3";
                        OldValueData.Tables[3].TableName = "t4";
                        OldValueData.Tables[4].TableName = "t5";
                        OldValueData.Tables[5].TableName = "t6";
                        OldValueData.Tables[6].TableName = "t7";
                        OldValueData.Tables[7].TableName = "t8";
                        // With preserveChanges false, values from objDatasetDefault take
                        // precedence for rows matched by primary key, and MissingSchemaAction.Add
                        // brings in any tables or columns that OldValueData lacks.
                        OldValueData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Replaces whatever output the loader returned, so a successful load
                        // leaves a blank three-element result.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                else
                    if (objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "STORAGE" && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                    {
                        // Same steps as the NONRECURRING branch, but loading through the
                        // STORAGE-specific getter.
                        OldValueData = PBL0105A1_GetStgeQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus == "SUCCESS")
                        {
                            OldValueData.Tables[0].TableName = "t1";
                            OldValueData.Tables[1].TableName = "t2";
                            OldValueData.Tables[2].TableName = "t3";
                            OldValueData.Tables[3].TableName = "t4";
                            OldValueData.Tables[4].TableName = "t5";
                            OldValueData.Tables[5].TableName = "t6";
                            OldValueData.Tables[6].TableName = "t7";
                            OldValueData.Tables[7].TableName = "t8";
                            OldValueData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                            stringOutputResult = new string[3];
                        }
                        else
                            return stringStatus;
                    }
                    else
                        if (objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "SHRIMPS" && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                        {
                            // Same steps again for SHRIMPS quotations.
                            OldValueData = PBL0105A1_GetShimsQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus == "SUCCESS")
                            {
                                OldValueData.Tables[0].TableName = "t1";
                                OldValueData.Tables[1].TableName = "t2";
                                OldValueData.Tables[2].TableName = "t3";
                                OldValueData.Tables[3].TableName = "t4";
                                OldValueData.Tables[4].TableName = "t5";
                                OldValueData.Tables[5].TableName = "t6";
                                OldValueData.Tables[6].TableName = "t7";
                                OldValueData.Tables[7].TableName = "t8";
                                OldValueData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                                stringOutputResult = new string[3];
                            }
                            else
                                return stringStatus;
                        }



                // The incoming changes are merged into the defaults dataset, and that merged set
                // drives the save loop below. OldValueData was filled before this merge, so it
                // carries the default rows rather than these incoming ones.
                objDatasetDefault.Merge(objDataSet, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // The transaction starts only after the connection opened successfully.
                objOraTran = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are processed in index order, so headers in table 0 are saved and their
                // new keys recorded before any detail table needs them.
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    if (objDatasetDefault.Tables[i].Rows.Count > 0)
                    {
                        for (int j = 0; j < objDatasetDefault.Tables[i].Rows.Count; j++)
                        {
                            objDatarow = objDatasetDefault.Tables[i].Rows[j];
                            // A blank indicator, including DBNull, whose ToString is empty, marks
                            // an unchanged row that is skipped entirely.
                            if (objDatarow["dml_indicator"].ToString() != "")
                            {
                                // The case numbers are table positions, not names, so they depend
                                // on the merged dataset keeping t1 to t8 in order.
                                switch (i)
                                {
                                    case 0:
                                        #region Master
                                        // objDatarow is passed by ref, so UpdatedRow may replace
                                        // it. The row saved afterwards is whatever the variable
                                        // holds on return.
                                        if (objDatarow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, OldValueData, ref objDatarow, "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // The builder returns the parameter set for this row and
                                        // sets stringQuery, and both are handed to SaveData.
                                        objODBManager.OraclParameters = PBL0105A0_QuotationR1V9(objDatarow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        // Only the header save reports a key, into the class field
                                        // stringPrimaryID. Each header row overwrites it, so after
                                        // several headers only the last key remains.
                                        objODBManager.SaveData(stringQuery, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        if (stringStatus == "SUCCESS" && objDatarow["dml_indicator"].ToString() == "I")
                                        {
                                            // The key is the temporary qtn_id sent by the caller.
                                            // For example, if an inserted header arrives with
                                            // qtn_id "A" and SaveData returns "5001", detail rows
                                            // carrying "A" are later rewritten to "5001". If two
                                            // inserted headers share one qtn_id,
                                            // NameValueCollection joins both keys with a comma
                                            // under that name.
                                            objControlSeq.Add(objDatarow["qtn_id"].ToString(), stringPrimaryID);
                                            Flage_transaction = true;
                                        }
                                        #endregion
                                        break;
                                    case 1:
                                        #region Detail - Service
                                        if (objDatarow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, OldValueData, ref objDatarow, "t2", "QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        // Detail updates keep their qtn_id, and only inserts are
                                        // re-pointed to a header created in this call.
                                        if (objDatarow["dml_indicator"].ToString() == "I" && Flage_transaction)
                                        {
                                            stringHeaderID = objDatarow["qtn_id"].ToString();
                                            // NameValueCollection returns null for an unknown key,
                                            // so a detail row whose header was not inserted here
                                            // keeps its own qtn_id.
                                            if (objControlSeq[stringHeaderID] != null)
                                                objDatarow["qtn_id"] = objControlSeq[stringHeaderID];
                                        }

                                        // Service rows are saved without asking for a generated
                                        // key.
                                        objODBManager.OraclParameters = PBL0106A0_QuotationService(objDatarow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        #endregion
                                        break;
                                    case 4:
                                        #region Detail - Terms and Conditions
                                        if (objDatarow["dml_indicator"].ToString() == "U")
                                        {                                            
                                            // Terms rows live in t5 and are matched by QTNTERM_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, OldValueData, ref objDatarow, "t5", "QTNTERM_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        // Same remapping as for service rows, so new terms attach
                                        // to a header inserted in the same call.
                                        if (objDatarow["dml_indicator"].ToString() == "I" && Flage_transaction)
                                        {
                                            stringHeaderID = objDatarow["qtn_id"].ToString();
                                            if (objControlSeq[stringHeaderID] != null)
                                                objDatarow["qtn_id"] = objControlSeq[stringHeaderID];
                                        }
                                        objODBManager.OraclParameters = PBL0105A4_QuotationTermRIV9(objDatarow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;


                                        #endregion
                                        break;
                                    case 6:
                                        #region Detail - Documents
                                        if (objDatarow["dml_indicator"].ToString() == "U")
                                        {
                                            // Document rows live in t7 and are matched on
                                            // QTNDOC_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, OldValueData, ref objDatarow, "t7", "QTNDOC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (objDatarow["dml_indicator"].ToString() == "I" && Flage_transaction)
                                        {
                                            stringHeaderID = objDatarow["qtn_id"].ToString();
                                            if (objControlSeq[stringHeaderID] != null)
                                                objDatarow["qtn_id"] = objControlSeq[stringHeaderID];
                                        }
                                        objODBManager.OraclParameters = PBL0105A8_QuotationDocumentRIV9(objDatarow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;


                                        #endregion
                                        break;
                                    case 7:

                                        #region Detail - Service
                                        if (objDatarow["dml_indicator"].ToString() == "U")
                                        {
                                            // Service-detail rows live in t8 but use the same key
                                            // column, QTNSER_ID, as the service rows in t2.
                                            objCommonFunction.UpdatedRow(objDataSet, OldValueData, ref objDatarow, "t8", "QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (objDatarow["dml_indicator"].ToString() == "I" && Flage_transaction)
                                        {
                                            stringHeaderID = objDatarow["qtn_id"].ToString();
                                            if (objControlSeq[stringHeaderID] != null)
                                                objDatarow["qtn_id"] = objControlSeq[stringHeaderID];
                                        }

                                        objODBManager.OraclParameters = PBL0105A10_QuotationServiceDetail(objDatarow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        #endregion
                                        break;
                                }
                            }
                        }

                    }
                }
               
                // Reached only when every save returned "SUCCESS", because any failure returns
                // before this point.
                objOraTran.Commit();
                // The output holds exactly one value: the key from the last header save.
                stringOutputResult = new string[] { stringPrimaryID };
                return stringStatus;
            }
            catch (Exception objExp) { objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult); objExp = null; return null; }
            finally { objODBManager.DisposeConnection(stringInfo); objControlSeq = null; stringHeaderID = null; stringQuery = null; objOraTran = null; objDatarow = null; OldValueData = null; dr = null; }
        }
        


        #endregion
    }
}
