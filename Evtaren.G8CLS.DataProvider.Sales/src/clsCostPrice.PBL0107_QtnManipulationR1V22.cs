/*
 * Saves one quotation edit from a set of tables named t1 to t9 to Oracle, inside one transaction.
 * When the t1 row is not an insert, it first loads the stored copy of the quotation with a loader
 * chosen by TRANS_TYPE. That copy is passed to the update helper for rows marked "U". It then
 * merges the incoming rows into the default set and walks that set's tables by index, building
 * parameters and SQL text for each flagged row and saving it. New keys generated for inserted t1
 * rows are recorded and written into the qtn_id of child rows inserted in the same call. The
 * transaction is committed only after every flagged row has saved.
 */
using System;
using System.Data;
using System.Collections.Specialized;

using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// Class    : Evtaren.G8CLS.DataProvider.Sales.clsCostPrice
    /// Description  : This class is used to Data Manipulation related to clsCostPrice
    /// </summary>
    public partial class clsCostPrice
    {
        /// <summary>
        /// clsCostPrice.PBL0107_QtnManipulationR1V22
        /// Description  : This function is used to insert/update/delete the records in the dataset
        /// </summary>
        /// 
        /// <param name="objDataSet">
        /// type          : DataSet
        /// Description   : objDataSet object of the DataSet with only the tables & records which needed to be Created/Updated/Deleted are added.
        /// </param>
        /// 
        /// <param name="objDatasetDefault">
        /// type          : DataSet
        /// Description   : objDatasetDefault should contains all the tables related to the DataSet.If any of the tables do not contain any records, an empty table should be add to objDataSet in the particular.
        ///                 table sequence.
        /// </param>
        /// 
        /// <param name="stringInfo">
        /// type          : string
        /// Description   : stringInfo array with the following values [userID-currentLocationCode-currentLanguageCode-currentSessionID-primaryDB-transactionDB]
        /// </param>
        /// 
        /// <param name="stringStatus">
        /// type          : string
        /// Description   : out parameter/method/function out parameter.   
        /// </param>
        /// 
        /// <param name="stringOutputResult">
        /// type          : string[]
        /// Description   : out parameter/method/function out parameter object of HeaderKey and ValueKey.   	
        /// </param>
        /// 
        /// <returns>
        /// type          : string
        /// Description   : Returns status of the perform function.
        /// </returns>
        public string PBL0107_QtnManipulationR1V22(DataSet objDataSet, DataSet objDatasetDefault,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Begun on the open connection and committed only after the whole loop succeeds; any
            // early return or exception leaves this method without reaching Commit.
            OracleTransaction objOraclTnx = null;
            // Stays null when the t1 row is an insert or TRANS_TYPE matches none of the branches
            // below; it is only passed on for rows marked "U".
            DataSet objDataSetOri = null;
            DataRow objDataRow;
            DataRow[] objDataRowArray = null;
            // Maps each inserted t1 row's incoming qtn_id to the key returned by its save; looking
            // up a missing key gives null, and adding a key twice makes the lookup return both
            // values joined by a comma.
            NameValueCollection nmvcHashTable = new NameValueCollection();
            string stringTemp = null;
            string stringOracleString = null;
            // Becomes true once any t1 row is inserted, and gates the qtn_id remapping of inserted
            // child rows.
            bool boolEventEngineTable = false;

            // Reading t1 row 0 assumes t1 exists and has at least one row; otherwise the exception
            // goes to the catch block, which returns null.
            try
            {
                // RECURRING and NONRECURRING share one loader; the other two types each have their
                // own, and any other TRANS_TYPE skips loading the stored copy.
                if ((objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "RECURRING" ||
                   objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "NONRECURRING") && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Loads the stored state of the quotation by the QTN_ID in t1 row 0; on
                    // failure its status is returned unchanged, before any connection is opened
                    // here.
                    objDataSetOri = PBL0105A1_GetRevenueQtnLastRecordR1V14(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(),
                       stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The loaded tables are renamed by position so they match the names t1 to
                        // t9 that are passed to the update helper; this branch expects nine
                        // tables, and fewer raises an exception that the catch block handles.
                        objDataSetOri.Tables[0].TableName = "t1"; objDataSetOri.Tables[1].TableName = "t2"; objDataSetOri.Tables[2].TableName = "t3"; objDataSetOri.Tables[3].TableName = "t4";
                        objDataSetOri.Tables[4].TableName = "t5"; objDataSetOri.Tables[5].TableName = "t6"; objDataSetOri.Tables[6].TableName = "t7"; objDataSetOri.Tables[7].TableName = "t8"; objDataSetOri.Tables[8].TableName = "t9";
                        // Adds any table from the default set that the loaded copy lacks
                        // (MissingSchemaAction.Add), so every table name used later exists in the
                        // stored copy.
                        objDataSetOri.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Replaces the output array filled by the loader, so the caller does not
                        // see the loader's result on this path.
                        stringOutputResult = new string[3];

                    }
                    else
                    {
                        return stringStatus;
                    }

                }
                else if (objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "STORAGE" && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The storage loader returns eight tables, renamed t1 to t8; no t9 is named
                    // here, so one can only come from the merge with the default set.
                    objDataSetOri = PBL0105A1_GetStgeQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        objDataSetOri.Tables[0].TableName = "t1"; objDataSetOri.Tables[1].TableName = "t2"; objDataSetOri.Tables[2].TableName = "t3"; objDataSetOri.Tables[3].TableName = "t4";
                        objDataSetOri.Tables[4].TableName = "t5"; objDataSetOri.Tables[5].TableName = "t6"; objDataSetOri.Tables[6].TableName = "t7"; objDataSetOri.Tables[7].TableName = "t8";
                        objDataSetOri.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];

                    }
                    else
                    {
                        return stringStatus;
                    }
                }
                else if (objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE"].ToString() == "SHRIMPS" && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Same handling as the storage branch, with eight tables renamed t1 to t8, for
                    // the SHRIMPS type.
                    objDataSetOri = PBL0105A1_GetShimsQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    
                    if (stringStatus == "SUCCESS")
                    {
                        objDataSetOri.Tables[0].TableName = "t1"; objDataSetOri.Tables[1].TableName = "t2"; objDataSetOri.Tables[2].TableName = "t3"; objDataSetOri.Tables[3].TableName = "t4";
                        objDataSetOri.Tables[4].TableName = "t5"; objDataSetOri.Tables[5].TableName = "t6"; objDataSetOri.Tables[6].TableName = "t7"; objDataSetOri.Tables[7].TableName = "t8";
                        objDataSetOri.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];

                    }
                    else
                    {
                        return stringStatus;
                    }
                }

                // Incoming rows go into the default set, so the loop below follows the default
                // set's table order, and the switch's table index decides which save routine a
                // table uses.
                objDatasetDefault.Merge(objDataSet, false);
                // Rows of t2 are taken sorted by DML_INDICATOR ascending, so rows flagged "D" are
                // handled before "I" and then "U". This array is only used when the loop is on
                // table index 1, and it bounds the loop there.
                objDataRowArray = objDatasetDefault.Tables["t2"].Select("", "DML_INDICATOR ASC");

                // The connection is opened only after the stored copy has been loaded, so a failed
                // load never opens it here.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // Rows must be saved in the order of the table loop: t1 at index 0 comes first so
                // its new keys are in the map before any child row needs them.
                objOraclTnx = objODBManager.objOraclConnection.BeginTransaction();

                // Indexes 0, 1, 2, 4, 6 and 7 have a case below; rows in tables at indexes 3, 5, 8
                // and above are visited but have no case, so nothing is saved for them here.
                for (int Count = 0; Count < objDatasetDefault.Tables.Count; Count++)
                {
                    // Empty tables are skipped without reading any rows.
                    if (objDatasetDefault.Tables[Count].Rows.Count > 0)
                    {
                        // At index 1 the bound is the length of the sorted array taken from t2
                        // before the loop, not t2's own row count.
                        for (int datarowCount = 0; datarowCount < (Count == 1 ? objDataRowArray.Length : objDatasetDefault.Tables[Count].Rows.Count); datarowCount++)
                        {
                            if (Count == 1)
                            {
                                // For t2 the row comes from the sorted array, not from the table's
                                // own row order.
                                objDataRow = objDataRowArray[datarowCount];
                            }
                            else
                            {
                                // All other tables are read in their own row order.
                                objDataRow = objDatasetDefault.Tables[Count].Rows[datarowCount];
                            }

                            // Rows with an empty indicator are left alone; a DBNull indicator also
                            // gives "" from ToString, so those rows are skipped too.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (Count)
                                {
                                    // t1 rows; this is the only case whose save returns a
                                    // generated key.
                                    case 0:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // The row is passed by ref with its table name and key
                                            // column, together with the incoming set and the
                                            // stored copy, so the helper can replace the row
                                            // before parameters are built from it.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetOri, ref objDataRow,
                                                "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }

                                        // The builder returns the Oracle parameters and the SQL
                                        // text as a pair; the parameters must be set on the
                                        // manager before SaveData runs the text.
                                        objODBManager.OraclParameters = PBL0105A0_QuotationR1V9(objDataRow,
                                            stringInfo, out stringOracleString, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        // This overload also returns the new primary key through
                                        // the field stringPrimaryID, which is reused for the key
                                        // map and the final output.
                                        objODBManager.SaveData(stringOracleString,
                                            out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        if (stringStatus == "SUCCESS")
                                        {
                                            if (objDataRow["dml_indicator"].ToString() == "I")
                                            {
                                                // Example: a new t1 row sent with qtn_id "0" whose
                                                // save returns "5001" adds 0 → 5001, and child rows
                                                // inserted later with qtn_id "0" are rewritten to
                                                // "5001".
                                                nmvcHashTable.Add(objDataRow["qtn_id"].ToString(), stringPrimaryID);
                                                boolEventEngineTable = true;
                                            }
                                        }

                                        break;

                                    // t2 rows, read from the sorted array so they are handled in
                                    // the order "D", then "I", then "U".
                                    case 1:

                                        // An update keeps its own qtn_id; only inserts are
                                        // remapped below.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetOri, ref objDataRow,
                                                "t2", "QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }

                                        // Inserted child rows may carry the incoming qtn_id of a
                                        // t1 row inserted in this same call, which must be swapped
                                        // for the generated key before the child is saved.
                                        if (objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            if (boolEventEngineTable == true)
                                            {
                                                stringTemp = objDataRow["qtn_id"].ToString();
                                                // If no t1 insert recorded this qtn_id, the row
                                                // keeps the value it came with.
                                                if (nmvcHashTable[stringTemp] != null)
                                                {
                                                    objDataRow["qtn_id"] = nmvcHashTable[stringTemp];
                                                }
                                            }
                                        }


                                        objODBManager.OraclParameters = PBL0106A0_QuotationService(objDataRow,
                                            stringInfo, out stringOracleString, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        // Child saves use the overload without a key output, so
                                        // stringPrimaryID keeps the value from the last t1 save.
                                        objODBManager.SaveData(stringOracleString,
                                            stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        break;

                                    // t3 rows: same update, remap and save steps as t2, with key
                                    // column QTNSERC_ID and their own parameter builder.
                                    case 2:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetOri, ref objDataRow,
                                                "t3", "QTNSERC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }
                                        if (objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            if (boolEventEngineTable == true)
                                            {
                                                stringTemp = objDataRow["qtn_id"].ToString();
                                                if (nmvcHashTable[stringTemp] != null)
                                                {
                                                    objDataRow["qtn_id"] = nmvcHashTable[stringTemp];
                                                }
                                            }
                                        }


                                        objODBManager.OraclParameters = PBL0107A0_QuotationServiceCostR1V22(objDataRow,
                                            stringInfo, out stringOracleString, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        objODBManager.SaveData(stringOracleString,
                                            stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    // Index 4 is t5, keyed by QTNTERM_ID; index 3 (t4) has no
                                    // case.
                                    case 4:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetOri, ref objDataRow,
                                               "t5", "QTNTERM_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }
                                        if (objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            if (boolEventEngineTable == true)
                                            {
                                                stringTemp = objDataRow["qtn_id"].ToString();
                                                if (nmvcHashTable[stringTemp] != null)
                                                {
                                                    objDataRow["qtn_id"] = nmvcHashTable[stringTemp];
                                                }
                                            }
                                        }


                                        objODBManager.OraclParameters = PBL0105A4_QuotationTermRIV9(objDataRow,
                                            stringInfo, out stringOracleString, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        objODBManager.SaveData(stringOracleString,
                                            stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    // Index 6 is t7, keyed by QTNDOC_ID; index 5 (t6) has no case.
                                    case 6:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetOri, ref objDataRow,
                                               "t7", "QTNDOC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }
                                        if (objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            if (boolEventEngineTable == true)
                                            {
                                                stringTemp = objDataRow["qtn_id"].ToString();
                                                if (nmvcHashTable[stringTemp] != null)
                                                {
                                                    objDataRow["qtn_id"] = nmvcHashTable[stringTemp];
                                                }
                                            }
                                        }


                                        objODBManager.OraclParameters = PBL0105A8_QuotationDocumentRIV9(objDataRow,
                                            stringInfo, out stringOracleString, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        objODBManager.SaveData(stringOracleString,
                                            stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    // Index 7 is t8, which passes the same key column name
                                    // QTNSER_ID as t2 to the update helper.
                                    case 7:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetOri, ref objDataRow,
                                                "t8", "QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }
                                        if (objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            if (boolEventEngineTable == true)
                                            {
                                                stringTemp = objDataRow["qtn_id"].ToString();
                                                if (nmvcHashTable[stringTemp] != null)
                                                {
                                                    objDataRow["qtn_id"] = nmvcHashTable[stringTemp];
                                                }
                                            }
                                        }


                                        objODBManager.OraclParameters = PBL0105A10_QuotationServiceDetail(objDataRow,
                                           stringInfo, out stringOracleString, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        objODBManager.SaveData(stringOracleString,
                                            stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                }
                            }
                        }
                    }
                }

                // Reached only when every flagged row was saved with status "SUCCESS".
                objOraclTnx.Commit();
                // Only one key is returned: the one from the last t1 save in this call, or
                // whatever stringPrimaryID already held if no t1 row was saved.
                stringOutputResult = new string[1]{
												stringPrimaryID
											};

                // Every earlier status was checked before this point, so this is the "SUCCESS"
                // from the last save or from opening the connection.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The exception handler fills the status and output values; the method itself
                // returns null, so callers must read stringStatus instead of the return value.
                objCommonFunction.Exception(stringInfo, objException,
                    out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns and those that happen before the
                // connection is opened.
                objODBManager.DisposeConnection(stringInfo);
                nmvcHashTable = null;
                stringTemp = null;
                stringOracleString = null;
                objOraclTnx = null;
                objDataRow = null;
                objDataSetOri = null;
                objDataRowArray = null;
            }
        }
    }
}
