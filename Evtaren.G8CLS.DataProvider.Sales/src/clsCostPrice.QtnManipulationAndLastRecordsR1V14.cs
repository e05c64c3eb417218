/*
 * Saves a quotation and its child rows to Oracle inside one transaction, and loads the stored
 * state of a revenue or storage quotation through stored procedures. The save method first uses
 * TRANS_TYPE and DML_INDICATOR on the header row to decide whether to fetch the quotation's
 * current stored record. That before-image is renamed to t1..tN, merged with the default dataset,
 * and later passed to objCommonFunction.UpdatedRow for each row flagged U. The incoming dataset is
 * then merged into the default dataset, and each flagged row is turned into Oracle parameters by a
 * per-table builder and saved through objODBManager. Header inserts record their generated key so
 * that child inserts can point at it, and every method reports through the stringStatus out
 * parameter, where only "SUCCESS" lets work continue.
 */
#region Using Directives
using System;
using System.Data;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Returns stringStatus on the normal path and the failing status on any early return. It
        /// returns null when an exception is caught, and in that case objCommonFunction.Exception
        /// fills stringStatus and stringOutputResult. On success stringOutputResult holds one
        /// element, the primary key from the most recent header save.
        /// </summary>
        public string PBL0107_QtnManipulationR1V14(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo,
                                                     out string stringStatus, out string[] stringOutputResult)
        {
            // Begun only after the connection is opened, and committed once every flagged row has
            // been saved.
            OracleTransaction objOracleTransaction;
            // Before-image of the stored quotation. It stays null when the header row is an insert
            // or when TRANS_TYPE matches none of the three branches, and is passed as is to
            // UpdatedRow.
            DataSet dsSourceDataSetBefore = null;
            DataRow objActualRow;
            // The t2 rows sorted by indicator, used in place of t2's own row order.
            DataRow[] dataRow = null;
            // Maps a header's incoming qtn_id to the key SaveData generated for it. Looking up an
            // absent key gives null, which leaves the child row untouched. If one qtn_id were
            // added twice, the indexer would return both values joined by a comma.
            NameValueCollection stringPrimaryKeyMappings = new NameValueCollection();

            string stringTableName, stringQtnID;             
            // Set once any header row is inserted. Child inserts look up the mapping only after
            // that.
            bool IsInsert = false;
            try
            {
                // Only row 0 of t1 decides the branch, so an empty t1 throws and ends in the catch
                // block. Types other than the three listed skip the fetch and go straight to the
                // save.
                if (objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString()=="RECURRING"||objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString()=="NONRECURRING")                
                {
                    // A header insert has no stored record yet, so nothing is fetched for it.
                    if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                    {
                        // On failure the fetch returns null, so its status is checked before the
                        // result is touched.
                        dsSourceDataSetBefore = PBL0105A1_GetRevenueQtnLastRecordR1V14(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo,
                                                          out stringStatus, out stringOutputResult);
                        if (stringStatus == "SUCCESS")
                        {
                            // Renaming by position gives the fetched tables the same names as the
                            // incoming ones, which UpdatedRow addresses by name (t1, t2, t5, t7,
                            // t8). The revenue fetch has to yield at least nine tables, or
                            // Tables[n] throws.
                            dsSourceDataSetBefore.Tables[0].TableName = "t1";
                            dsSourceDataSetBefore.Tables[1].TableName = "t2";
                            dsSourceDataSetBefore.Tables[2].TableName = "t3";
                            dsSourceDataSetBefore.Tables[3].TableName = "t4";
                            dsSourceDataSetBefore.Tables[4].TableName = "t5";
                            dsSourceDataSetBefore.Tables[5].TableName = "t6";
                            dsSourceDataSetBefore.Tables[6].TableName = "t7";
                            dsSourceDataSetBefore.Tables[7].TableName = "t8";
                            dsSourceDataSetBefore.Tables[8].TableName = "t9"; 
                            
                            // This runs before objDatasetDefault receives objDataSet, so the
                            // before-image gains only the default rows and any tables it lacked,
                            // not the incoming changes. With preserveChanges false, rows matched
                            // by primary key take the default values, and rows without a match are
                            // appended.
                            dsSourceDataSetBefore.Merge(objDatasetDefault, false, MissingSchemaAction.Add);    //Added default dataset

                            // Discards whatever the fetch left in the output array before saving
                            // starts.
                            stringOutputResult = new string[3];
                        }
                        else return stringStatus;
                    }
                }
                else if(objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString()=="STORAGE")
                {
                    if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                    {
                        // Storage quotations use the storage fetch, and only eight tables are
                        // renamed. A ninth table, if one is returned, keeps its original name.
                        dsSourceDataSetBefore = PBL0105A1_GetStgeQtnLastRecordR1V14(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo,
                                                          out stringStatus, out stringOutputResult);
                        if (stringStatus == "SUCCESS")
                        {
                            dsSourceDataSetBefore.Tables[0].TableName = "t1";
                            dsSourceDataSetBefore.Tables[1].TableName = "t2";
                            dsSourceDataSetBefore.Tables[2].TableName = "t3";
                            dsSourceDataSetBefore.Tables[3].TableName = "t4";
                            dsSourceDataSetBefore.Tables[4].TableName = "t5";
                            dsSourceDataSetBefore.Tables[5].TableName = "t6";
                            dsSourceDataSetBefore.Tables[6].TableName = "t7";
                            dsSourceDataSetBefore.Tables[7].TableName = "t8"; 

                            dsSourceDataSetBefore.Merge(objDatasetDefault, false, MissingSchemaAction.Add);    //Added default dataset

                            stringOutputResult = new string[3];
                        }
                        else return stringStatus;
                    }
                }
                else if (objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "SHRIMPS")
                {
                    if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                    {
                        // Shrimp quotations use their own fetch, also with eight tables renamed.
                        dsSourceDataSetBefore = PBL0105A1_GetShimsQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo,
                                                          out stringStatus, out stringOutputResult);
                        if (stringStatus == "SUCCESS")
                        {
                            dsSourceDataSetBefore.Tables[0].TableName = "t1";
                            dsSourceDataSetBefore.Tables[1].TableName = "t2";
                            dsSourceDataSetBefore.Tables[2].TableName = "t3";
                            dsSourceDataSetBefore.Tables[3].TableName = "t4";
                            dsSourceDataSetBefore.Tables[4].TableName = "t5";
                            dsSourceDataSetBefore.Tables[5].TableName = "t6";
                            dsSourceDataSetBefore.Tables[6].TableName = "t7";
                            dsSourceDataSetBefore.Tables[7].TableName = "t8";

                            dsSourceDataSetBefore.Merge(objDatasetDefault, false, MissingSchemaAction.Add);    //Added default dataset

                            stringOutputResult = new string[3];
                        }
                        else return stringStatus;
                    }
                }

                // From here objDatasetDefault is the working set. Its own tables keep their
                // positions, and tables found only in objDataSet are appended after them. This
                // matters because the loop below picks each table's handler by position, not by
                // name.
                objDatasetDefault.Merge(objDataSet, false); //objDataSet Added at objDatasetDefault (Merge)

                dataRow = objDatasetDefault.Tables["t2"].Select("", "DML_INDICATOR ASC");


                // The connection is opened only after both merges, so the before-image fetch above
                // runs before this connection exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Commit is reached only when every flagged row saved with SUCCESS. An early
                // return leaves the transaction uncommitted, and finally then disposes the
                // connection.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are visited in position order, so the header table at index 0 is saved,
                // and its generated keys recorded, before any child table needs them.
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    if (objDatasetDefault.Tables[i].Rows.Count > 0)
                    {
                        // For index 1 the count comes from the sorted array, which holds the same
                        // rows as t2 in a different order.
                        for (int j = 0; j < (i == 1 ? dataRow.Length : objDatasetDefault.Tables[i].Rows.Count); j++)
                        {
                            // dataRow is built from t2 only, so it is indexed only when i is 1.
                            if (i == 1) objActualRow = dataRow[j];
                            else objActualRow = objDatasetDefault.Tables[i].Rows[j];

                            // Rows with a blank indicator are skipped as unchanged.
                            if (objActualRow["dml_indicator"].ToString() != "")
                            {
                                // Only positions 0, 1, 4, 6 and 7 have handlers. Rows of any other
                                // table, such as t3, t4, t6 and t9, are passed over even when
                                // flagged.
                                switch (i)
                                {
                                    // For an update, UpdatedRow gets both the incoming and the
                                    // stored dataset and may replace objActualRow through ref
                                    // before parameters are built from it.
                                    case 0: //t1
                                        if (objActualRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsSourceDataSetBefore, ref objActualRow, "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        objODBManager.OraclParameters = PBL0105A0_QuotationR1V9(objActualRow, stringInfo, out stringTableName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        // This is the only save that yields a generated key. The
                                        // key is written to the stringPrimaryID field rather than
                                        // to a local.
                                        objODBManager.SaveData(stringTableName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        if (stringStatus == "SUCCESS" && objActualRow["dml_indicator"].ToString() == "I")
                                        {
                                            // Example: a new header sent with qtn_id 0 and saved
                                            // as key 5120 maps "0" to "5120". Any later child
                                            // insert carrying qtn_id 0 is then repointed to 5120.
                                            stringPrimaryKeyMappings.Add(objActualRow["qtn_id"].ToString(), stringPrimaryID);
                                            IsInsert = true;
                                        }
                                        break;
                                    // Service rows follow the same steps as the later child cases:
                                    // reconcile on update, remap on insert, build parameters, then
                                    // save. Here rows are reconciled on QTNSER_ID.
                                    case 1: //t2
                                        if (objActualRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsSourceDataSetBefore, ref objActualRow, "t2", "QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Child inserts are repointed only when a header was
                                        // inserted in this call. For an existing quotation the
                                        // incoming qtn_id is kept.
                                        if (objActualRow["dml_indicator"].ToString() == "I" && IsInsert)
                                        {
                                            stringQtnID = objActualRow["qtn_id"].ToString();
                                            // A qtn_id with no mapping gives null, and the row is
                                            // saved as sent.
                                            if (stringPrimaryKeyMappings[stringQtnID] != null)
                                                objActualRow["qtn_id"] = stringPrimaryKeyMappings[stringQtnID];
                                        }
                                        objODBManager.OraclParameters = PBL0106A0_QuotationService(objActualRow, stringInfo, out stringTableName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringTableName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;                                                                                
                                    // t5 is reconciled on QTNTERM_ID and saved through the term
                                    // builder. t7 is reconciled on QTNDOC_ID with the document
                                    // builder.
                                    case 4: //t5
                                        if (objActualRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsSourceDataSetBefore, ref objActualRow, "t5", "QTNTERM_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        if (objActualRow["dml_indicator"].ToString() == "I" && IsInsert)
                                        {
                                            stringQtnID = objActualRow["qtn_id"].ToString();
                                            if (stringPrimaryKeyMappings[stringQtnID] != null)
                                                objActualRow["qtn_id"] = stringPrimaryKeyMappings[stringQtnID];
                                        }
                                        // Term rows are saved through the term builder. The
                                        // remapped qtn_id above is what it reads.
                                        objODBManager.OraclParameters = PBL0105A4_QuotationTermRIV9(objActualRow, stringInfo, out stringTableName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringTableName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;                                                                                                                                
                                    case 6: //t7
                                        if (objActualRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsSourceDataSetBefore, ref objActualRow, "t7", "QTNDOC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        if (objActualRow["dml_indicator"].ToString() == "I" && IsInsert)
                                        {
                                            stringQtnID = objActualRow["qtn_id"].ToString();
                                            if (stringPrimaryKeyMappings[stringQtnID] != null)
                                                objActualRow["qtn_id"] = stringPrimaryKeyMappings[stringQtnID];
                                        }
                                        // Document rows are saved through the document builder
                                        // after the same remap.
                                        objODBManager.OraclParameters = PBL0105A8_QuotationDocumentRIV9(objActualRow, stringInfo, out stringTableName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringTableName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    // Service detail rows are reconciled on QTNSER_ID, the same
                                    // key as t2.
                                    case 7: //t8
                                        if (objActualRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsSourceDataSetBefore, ref objActualRow, "t8", "QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        if (objActualRow["dml_indicator"].ToString() == "I" && IsInsert)
                                        {
                                            stringQtnID = objActualRow["qtn_id"].ToString();
                                            if (stringPrimaryKeyMappings[stringQtnID] != null)
                                                objActualRow["qtn_id"] = stringPrimaryKeyMappings[stringQtnID];
                                        }
                                        objODBManager.OraclParameters = PBL0105A10_QuotationServiceDetail(objActualRow, stringInfo, out stringTableName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringTableName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;                                                                                                            
                                }
                            }
                        }
                    }

                }

                objOracleTransaction.Commit();
                // Replaces the array with one element, the key from the last header save. If no
                // header row was saved in this call, it carries whatever the field already held.
                stringOutputResult = new string[] { stringPrimaryID };

                // This is the status of the last save, or of OpenConnection when no row was
                // flagged.
                return stringStatus;
            }
            catch (Exception exceptionObj)
            {
                // Exception turns the exception into status and output values. The method returns
                // null rather than that status, so callers read stringStatus.
                objCommonFunction.Exception(stringInfo, exceptionObj,
                                            out stringStatus, out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
                // Runs after every return path, including the early returns taken before the
                // connection was opened.
                objODBManager.DisposeConnection(stringInfo);
                stringPrimaryKeyMappings = null;
                stringTableName = null;
                stringQtnID  = null;
                objOracleTransaction = null;
                objActualRow = null;
                dsSourceDataSetBefore = null;
                dataRow = null;
            }
        }

        /// <summary>
        /// Calls PBL0105A1.get_revenue_quotation_all for one quotation and returns the adapter's
        /// dataset. It returns null when the adapter reports a status other than SUCCESS or when an
        /// exception is caught.
        /// </summary>
        public DataSet PBL0105A1_GetRevenueQtnLastRecordR1V14(string stringId, string[] stringInfo,
                                                    out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();

            try
            {

                // Command text and type are set on the shared objODBManager, so they apply to the
                // GetDataAdapter call below.
                objODBManager._stringCommand = "PBL0105A1.get_revenue_quotation_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are sixteen slots: index 0 is the return value, 1 and 2 are the inputs, 3
                // to 11 are nine ref cursors, 12 is the module name, and 13 to 15 are the error
                // fields.
                OracleParameter[] orlParameter = new OracleParameter[16];
                orlParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2, 950);
                orlParameter[1].Direction = ParameterDirection.Input;
                // stringInfo[1] is passed as p_qtn_be_id, so stringInfo must hold at least two
                // elements.
                orlParameter[1].Value = stringInfo[1];

                orlParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2, 950);
                orlParameter[2].Direction = ParameterDirection.Input;
                orlParameter[2].Value = stringId;

                // The nine cursors here match the nine tables that the revenue branch of the save
                // method renames.
                orlParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                orlParameter[3].Direction = ParameterDirection.Output;
                orlParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                orlParameter[4].Direction = ParameterDirection.Output;
                orlParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                orlParameter[5].Direction = ParameterDirection.Output;
                orlParameter[6] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 500);
                orlParameter[6].Direction = ParameterDirection.Output;
                orlParameter[7] = new OracleParameter("p_cursor_4", OracleDbType.RefCursor, 500);
                orlParameter[7].Direction = ParameterDirection.Output;
                orlParameter[8] = new OracleParameter("p_cursor_5", OracleDbType.RefCursor, 500);
                orlParameter[8].Direction = ParameterDirection.Output;
                orlParameter[9] = new OracleParameter("p_cursor_6", OracleDbType.RefCursor, 500);
                orlParameter[9].Direction = ParameterDirection.Output;
                orlParameter[10] = new OracleParameter("p_cursor_7", OracleDbType.RefCursor, 500);
                orlParameter[10].Direction = ParameterDirection.Output;
                orlParameter[11] = new OracleParameter("p_cursor_8", OracleDbType.RefCursor, 500);
                orlParameter[11].Direction = ParameterDirection.Output;

                orlParameter[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                orlParameter[12].Value = "SALES";
                orlParameter[13] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                orlParameter[13].Direction = ParameterDirection.InputOutput;
                // The error fields go in from the class fields as InputOutput, so the procedure
                // can write back to them.
                orlParameter[13].Value = stringErrorCode;
                orlParameter[14] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                orlParameter[14].Direction = ParameterDirection.InputOutput;
                orlParameter[14].Value = stringErrorMsg;
                orlParameter[15] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                orlParameter[15].Direction = ParameterDirection.InputOutput;
                orlParameter[15].Value = stringErrorDetails;

                // The return-value parameter is created last but sits at index 0, so it comes
                // first in the array passed to the adapter.
                orlParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                orlParameter[0].Direction = ParameterDirection.ReturnValue;

                dataSet = objODBManager.GetDataAdapter(orlParameter, stringInfo, out stringStatus, out stringOutputResult);
                // orlParameter is cleared only on the success path.
                if (stringStatus != "SUCCESS") return null;
                orlParameter = null;

                return dataSet;
            }
            catch (Exception exceptionObj)
            {
                // Exception sets stringStatus and stringOutputResult, and the method then returns
                // null as on an adapter failure.
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
                // Clearing the local does not affect the caller, because the returned reference
                // has already been taken when finally runs.
                dataSet = null;
            }
        }

        /// <summary>
        /// Same parameter layout as the revenue fetch, but it calls
        /// PBL0105A1.get_strg_quotation_all. The save method renames only the first eight of the
        /// returned tables.
        /// </summary>
        public DataSet PBL0105A1_GetStgeQtnLastRecordR1V14(string stringId, string[] stringInfo,
                                                    out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSet = new DataSet();
            try
            {

                objODBManager._stringCommand = "PBL0105A1.get_strg_quotation_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] orlParameter = new OracleParameter[16];
                orlParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2, 950);
                orlParameter[1].Direction = ParameterDirection.Input;
                // As in the revenue fetch, stringInfo[1] feeds p_qtn_be_id, so stringInfo needs at
                // least two elements.
                orlParameter[1].Value = stringInfo[1];

                orlParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2, 950);
                orlParameter[2].Direction = ParameterDirection.Input;
                orlParameter[2].Value = stringId;

                orlParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                orlParameter[3].Direction = ParameterDirection.Output;
                orlParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                orlParameter[4].Direction = ParameterDirection.Output;
                orlParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                orlParameter[5].Direction = ParameterDirection.Output;
                orlParameter[6] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 500);
                orlParameter[6].Direction = ParameterDirection.Output;
                orlParameter[7] = new OracleParameter("p_cursor_4", OracleDbType.RefCursor, 500);
                orlParameter[7].Direction = ParameterDirection.Output;
                orlParameter[8] = new OracleParameter("p_cursor_5", OracleDbType.RefCursor, 500);
                orlParameter[8].Direction = ParameterDirection.Output;
                orlParameter[9] = new OracleParameter("p_cursor_6", OracleDbType.RefCursor, 500);
                orlParameter[9].Direction = ParameterDirection.Output;
                orlParameter[10] = new OracleParameter("p_cursor_7", OracleDbType.RefCursor, 500);
                orlParameter[10].Direction = ParameterDirection.Output;
                orlParameter[11] = new OracleParameter("p_cursor_8", OracleDbType.RefCursor, 500);
                orlParameter[11].Direction = ParameterDirection.Output;

                orlParameter[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                orlParameter[12].Value = "SALES";
                orlParameter[13] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                orlParameter[13].Direction = ParameterDirection.InputOutput;
                orlParameter[13].Value = stringErrorCode;
                orlParameter[14] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                orlParameter[14].Direction = ParameterDirection.InputOutput;
                orlParameter[14].Value = stringErrorMsg;
                orlParameter[15] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                orlParameter[15].Direction = ParameterDirection.InputOutput;
                orlParameter[15].Value = stringErrorDetails;

                orlParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                orlParameter[0].Direction = ParameterDirection.ReturnValue;

                // A status other than SUCCESS returns null, which the storage branch of the save
                // method checks through stringStatus before touching any table.
                dataSet = objODBManager.GetDataAdapter(orlParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                orlParameter = null;

                return dataSet;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, out stringOutputResult);
                exceptionObj = null;
                return null;
            }
            finally
            {
                // Clearing the local here leaves the dataset already returned to the caller
                // intact.
                dataSet = null;
            }
        }

     }
}
