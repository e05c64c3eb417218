/*
 * Saves a POS quotation, its item rows and its document rows inside one Oracle transaction. For
 * anything other than an insert, the stored quotation is read first and the caller's defaults are
 * merged onto it, so UpdatedRow can compare incoming rows with stored ones. The caller's data is
 * then merged into the default set, and each table is walked in index order (master, items,
 * documents). Each flagged row is turned into a query by its PBL0105B builder and run through
 * objODBManager.SaveData. Primary IDs returned for newly inserted masters are kept in a name/value
 * map so child rows inserted in the same call point at them, and the first non-SUCCESS status is
 * returned at once.
 */
#region Using
using System;
using System.Data;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        #region Public Function

        /// <summary>
        /// Description - Insert,Update
        /// </summary>
        public string PBL0107_POSQtnManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Begun only after the connection opens successfully; it is committed once, after
            // every table has been saved.
            OracleTransaction objTransaction = null;
            // Holds the stored quotation read back for the update path; it stays null when the
            // master row is an insert.
            DataSet objDataSet1 = null;
            DataRow objRow = null;

            DataRow[] objRows = new DataRow[10];
            // Maps the qtn_id an inserted master row carried to the primary ID SaveData returned
            // for it; as a NameValueCollection, a repeated key returns its values joined by
            // commas.
            NameValueCollection objVec = new NameValueCollection();
            string stringKey;
            string stringQuery;
            // Set once any master row is inserted, and used to gate the qtn_id remapping of
            // inserted child rows.
            bool boolDMLCheck = false;
            //try block
            try
            {
                //if not insert then find the last selected date from db and compare
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // On other than insert, the stored quotation is read first, and a non-SUCCESS status ends
                    // the call before any connection is opened.
                    objDataSet1 = PBL0105B1_GetPOSQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renamed so the tables match the names later passed to UpdatedRow;
                        // indexing up to [2] requires the read to return at least three tables.
                        objDataSet1.Tables[0].TableName = "t1";
                        objDataSet1.Tables[1].TableName = "t2";
                        objDataSet1.Tables[2].TableName = "t3";
                        // MissingSchemaAction.Add brings in any tables or columns of the defaults
                        // that the read-back set lacks, and preserveChanges false lets incoming
                        // values replace existing ones.
                        objDataSet1.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // The caller's rows overwrite matching rows in the default set, and this merged
                // set is what gets saved below.
                objDatasetDefault.Merge(objDataSet, false);
                //open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Index order matters: table 0 must be saved before tables 1 and 2 so objVec
                // already holds the new master IDs; rows in any table past index 2 match no case
                // and are skipped.
                for (int var = 0; var < objDatasetDefault.Tables.Count; var++)
                {
                    if (objDatasetDefault.Tables[var].Rows.Count > 0)
                    {
                        for (int rowCount = 0; rowCount < objDatasetDefault.Tables[var].Rows.Count; rowCount++)
                        {
                            // Rows with an empty dml_indicator are left untouched; only rows
                            // flagged for insert or update reach the switch.
                            objRow = objDatasetDefault.Tables[var].Rows[rowCount];
                            //check for insert and update
                            if (objRow["dml_indicator"].ToString() != "")
                            {
                                //table wise query execution
                                switch (var)
                                {
                                    //pos quotation master
                                    case 0:
                                        //check row status and accodingly update t1 dataset
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            // UpdatedRow compares the row with the caller's t1 and
                                            // the stored t1 by QTN_ID, and can replace objRow
                                            // through ref before the query is built.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSet1, ref objRow, "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        objODBManager.OraclParameters = PBL0105B0_POSQuotationR1V1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // This SaveData overload writes the new primary ID into
                                        // stringPrimaryID, which is also handed back to the caller
                                        // after commit.
                                        objODBManager.SaveData(stringQuery, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringStatus == "SUCCESS" && objRow["dml_indicator"].ToString() == "I")
                                        {
                                            // For example, a master row inserted with qtn_id -1
                                            // that SaveData stores as 5021 maps -1 to 5021, so
                                            // later item and document rows carrying -1 are
                                            // rewritten to 5021.
                                            objVec.Add(objRow["qtn_id"].ToString(), stringPrimaryID);
                                            boolDMLCheck = true;
                                        }
                                        break;
                                    case 1:
                                        //check the dml indicator and accordingly update the row of t2
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSet1, ref objRow, "t2", "QTNI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Only inserted child rows are remapped, and a row whose
                                        // qtn_id is not among this call's inserted masters keeps
                                        // its value.
                                        if (objRow["dml_indicator"].ToString() == "I" && boolDMLCheck == true)
                                        {
                                            stringKey = objRow["qtn_id"].ToString();
                                            if (objVec[stringKey] != null)
                                                objRow["qtn_id"] = objVec[stringKey];
                                        }
                                        objODBManager.OraclParameters = PBL0105B6_POSQuotationItemsRIV1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Child saves use the overload without a primary ID
                                        // output, so stringPrimaryID keeps the last master ID.
                                        objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                    case 2:
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Document rows are matched against the caller's and
                                            // stored t3 by QTNDOC_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSet1, ref objRow, "t3", "QTNDOC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        if (objRow["dml_indicator"].ToString() == "I" && boolDMLCheck == true)
                                        {
                                            stringKey = objRow["qtn_id"].ToString();
                                            if (objVec[stringKey] != null)
                                                objRow["qtn_id"] = objVec[stringKey];
                                        }
                                        objODBManager.OraclParameters = PBL0105B8_POSQuotationDocumentRIV1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }

                            }
                        }
                    }
                }

                // Reached only when every row saved with SUCCESS; the result holds just the last
                // master primary ID, or whatever stringPrimaryID already held if no master row was
                // saved in this call.
                objTransaction.Commit();
                stringOutputResult = new String[1];
                stringOutputResult[0] = stringPrimaryID;

                return stringStatus;
            }
            catch (Exception error)
            {
                // The helper fills stringStatus and stringOutputResult from the exception, while
                // the method returns null, so the failure is visible only through stringStatus.
                objCommonFunction.Exception(stringInfo, error, out stringStatus, out stringOutputResult);
                error = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including each early return, so the connection is disposed
                // on all paths.
                objODBManager.DisposeConnection(stringInfo);
                objVec = null;
                stringKey = null;
                stringQuery = null;
                objTransaction = null;
                objRow = null;
                objDataSet1 = null;
                objRows = null;
            }
        }

        #endregion
    }
}
