/*
 * Reads one result set from a stored procedure and saves edited quotation datasets to Oracle. All
 * three methods share the class members objODBManager (command, parameters, connection),
 * objCommonFunction and the string fields stringPrimaryID and stringErrorCode/Msg/Details, and all
 * report through stringStatus, where "SUCCESS" means go on. The two manipulation methods follow
 * the same path. For an edit they load the last saved record, then merge the caller's changes into
 * the default dataset, open a connection and begin a transaction. They then walk the tables in
 * index order, building parameters and saving each flagged row, and commit only if every save
 * reported "SUCCESS". The connection is disposed in finally whatever the outcome.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.DataProvider.Sales;

namespace Evtaren.G8CLS.DataProvider.Sales
{
  public partial class clsCostPrice
    {
        /// <summary>
        /// _01 Get BU Cost Zero
        /// </summary>
        /// <param name="String InfoString_InputInformation">stringInfo</param>
        /// <param name="String _Status">out string</param>
        /// <param name="String OutputResult">out string[]</param>
        /// <returns></returns>

        public DataSet PKBL0350A5_GetContractListsR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS;
            try
            {
                objDS = new DataSet();
                // The array has six slots and each one is filled below; slot 0 holds the return
                // value even though it is built last, so the inputs and outputs sit at indexes 1
                // to 5.
                OracleParameter[] objOraclParameters = new OracleParameter[6];

                //Procedure
                objODBManager._stringCommand = "PKBL0350A5.GET_UNITCOST_ZERO_STRGCONTRACT";//Package Name + Procedure Name
                objODBManager._objCommandType = CommandType.StoredProcedure;//Command Type is procedure, Text or Table

                //Input Parameters
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business entity id is read from position 1 of the shared info array, so
                // callers must pass an array with at least two entries.
                objOraclParameters[1].Value = stringInfo[1];

                //Output Parameters
                objOraclParameters[2] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The ref cursor is what GetDataAdapter turns into the rows of the returned
                // DataSet.
                objOraclParameters[2].Direction = ParameterDirection.Output;

                //Input and Output Parameters
                objOraclParameters[3] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[3].Direction = ParameterDirection.InputOutput;
                // The three error parameters are sent in with the current values of the class
                // fields and come back filled by the procedure; their sizes are 100, 4000 and 4000
                // characters.
                objOraclParameters[3].Value = stringErrorCode;

                objOraclParameters[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[4].Direction = ParameterDirection.InputOutput;
                objOraclParameters[4].Value = stringErrorMsg;

                objOraclParameters[5] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[5].Direction = ParameterDirection.InputOutput;
                objOraclParameters[5].Value = stringErrorDetails;

                //Return Parameters, also used to get rows affected
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                //Executing Datareader
                objDS = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);//Outputing DataSet
                // On a non-success status the caller gets null and must read stringStatus and
                // stringOutputResult for the reason.
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters = null;//Cleaning Object

                return objDS;
            }
            catch (Exception exObj)
            {
                // Any thrown error is turned into a status and output array by
                // objCommonFunction.Exception, so this method never throws to its caller and
                // returns null instead.
                objCommonFunction.Exception(stringInfo, exObj, out stringStatus, out stringOutputResult);//Exception
                exObj = null;
                return null;
            }
            finally
            {
                // The return value has already been taken when finally runs, so setting the local
                // to null here does not change what the caller receives.
                objDS = null;
            }
        }

        /// <summary>
        /// Manipulation fro Cost Prices
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="objDatasetDefault"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PBL0107_CostPricesManipulationR2V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction OraclTransaction;
            DataSet objDS = null;
            DataRow objDataRow;
            DataRow[] objDataRow1 = null;
            // Maps the temporary qtn_id of a newly inserted header row to the primary key that
            // SaveData returns, so that child rows inserted in the same call can be pointed at the
            // real header.
            NameValueCollection objNVC = new NameValueCollection();
            //Providing Temp Storage for Primary ID
            string stringDetailedPrimaryID, stringSql;
            // Becomes true only after a header insert, and child rows try the qtn_id remapping
            // only when it is set.
            bool blnField = false;

            try
            {
                int GetTables1, GetRows1;
                // Only an existing quotation, one whose first t1 row is not flagged "I", has a
                // saved version to compare against, so objDS stays null for a new one.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    objDS = PBL0107A7_GetCostPricesLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The four fetched tables are renamed t1 to t4 so that UpdatedRow can find
                        // them under the same names as in the incoming dataset.
                        objDS.Tables[0].TableName = "t1";
                        objDS.Tables[1].TableName = "t2";
                        objDS.Tables[2].TableName = "t3";
                        objDS.Tables[3].TableName = "t4";
                        // The defaults are merged into the saved copy, and any tables or columns
                        // it lacks are added, so objDS carries the full schema when it is handed
                        // to UpdatedRow.
                        objDS.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Any output array set by the fetch is replaced with an empty three-slot
                        // array before saving begins.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // The caller's changes are merged into the default dataset, and from here on that
                // dataset is the one walked and saved, while objDataSet is still passed to
                // UpdatedRow.
                objDatasetDefault.Merge(objDataSet, false);
                // The terms table is sorted by its indicator so that "D" rows come before "I" rows
                // and "I" before "U"; for rows flagged U, I, D and empty the order becomes empty,
                // D, I, U, and the empty row is skipped later.
                objDataRow1 = objDatasetDefault.Tables["t4"].Select("", "DML_INDICATOR ASC");

                // The connection is opened only after all dataset preparation, so a failed fetch
                // above never opens it.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Every SaveData call below runs while this transaction is open, and it is
                // committed only after the last table.
                OraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are processed by index, so the header table at index 0 is saved before
                // its child tables, which is what lets child inserts find the new header key in
                // objNVC.
                for (GetTables1 = 0; GetTables1 < objDatasetDefault.Tables.Count; GetTables1++)
                {
                    if (objDatasetDefault.Tables[GetTables1].Rows.Count > 0)
                    {
                        // For table index 3 the loop walks the sorted array from above; for other
                        // tables it walks Rows in their stored order.
                        for (GetRows1 = 0; GetRows1 < (GetTables1 == 3 ? objDataRow1.Length : objDatasetDefault.Tables[GetTables1].Rows.Count); GetRows1++)
                        {
                            if (GetTables1 == 3)
                            {
                                objDataRow = objDataRow1[GetRows1];
                            }
                            else
                                objDataRow = objDatasetDefault.Tables[GetTables1].Rows[GetRows1];

                            // Rows with an empty indicator are unchanged and are not sent to the
                            // database.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                //Quotation
                                switch (GetTables1)
                                {
                                    //Quotation
                                    case 0:

                                        // For an update, UpdatedRow receives the incoming set, the
                                        // saved copy, the row by reference, the table name and its
                                        // key column, and may replace objDataRow before parameters
                                        // are built.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            //WHERE CONDITION IN DataSet is there for Detailed Info. So it doesnt require.
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDataRow, "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        // The parameter builder returns the Oracle parameters for
                                        // the header and also gives back the detail key that
                                        // SaveData uses.
                                        objODBManager.OraclParameters = PBL0105A0_QuotationR2V1(objDataRow, stringInfo, out stringDetailedPrimaryID, out stringStatus, out stringOutputResult);//Retrieving Parameters
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        //Saving Data with Checking Version Number of Object.
                                        objODBManager.SaveData(stringDetailedPrimaryID, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);//If No, Then check version  no
                                        // This SaveData overload writes the new or existing header
                                        // key into the class field stringPrimaryID.
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // When a header row was inserted, its temporary qtn_id,
                                        // for example "-1", is stored against the key SaveData
                                        // returned, for example "5001".
                                        if (stringStatus == "SUCCESS")
                                            if (objDataRow["dml_indicator"].ToString() == "I")
                                            {
                                                objNVC.Add(objDataRow["qtn_id"].ToString(), stringPrimaryID);
                                                blnField = true;
                                            }
                                        break;
                                    ////Quotation Serice
                                    case 1:

                                        // Table index 1 (t2) and index 2 (t3) are both keyed by
                                        // PRICE_QTNSER_ID and saved through the same cost price
                                        // builder.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDataRow, "t2", "PRICE_QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        // A child insert whose qtn_id is "-1" becomes "5001" under
                                        // the mapping above, while a qtn_id not found in objNVC is
                                        // left as it is.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnField == true)
                                        {
                                            stringSql = objDataRow["qtn_id"].ToString();
                                            if (objNVC[stringSql] != null)
                                                objDataRow["qtn_id"] = objNVC[stringSql];
                                        }

                                        // This SaveData overload does not return a key, so
                                        // stringPrimaryID keeps the header's value.
                                        objODBManager.OraclParameters = PBL0107A6_CostPricesR2V1(objDataRow, stringInfo, out stringDetailedPrimaryID, out stringStatus, out stringOutputResult);//Retrieving Parameters
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        //Saving Data
                                        objODBManager.SaveData(stringDetailedPrimaryID, stringInfo, out stringStatus, out stringOutputResult);//Saving
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    ////Quotation Serice
                                    case 2:

                                        // Same steps as index 1, but the row is matched against
                                        // table t3 of the saved copy.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDataRow, "t3", "PRICE_QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnField == true)
                                        {
                                            stringSql = objDataRow["qtn_id"].ToString();
                                            if (objNVC[stringSql] != null)
                                                objDataRow["qtn_id"] = objNVC[stringSql];
                                        }

                                        objODBManager.OraclParameters = PBL0107A6_CostPricesR2V1(objDataRow, stringInfo, out stringDetailedPrimaryID, out stringStatus, out stringOutputResult);//Retrieving Parameters
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        //Saving Data
                                        objODBManager.SaveData(stringDetailedPrimaryID, stringInfo, out stringStatus, out stringOutputResult);//Saving
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    //Quotation Serice
                                    case 3:

                                        // The terms table at index 3 is keyed by QTNTERM_ID and
                                        // saved with the quotation term builder.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDataRow, "t4", "QTNTERM_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnField == true)
                                        {
                                            stringSql = objDataRow["qtn_id"].ToString();
                                            if (objNVC[stringSql] != null)
                                                objDataRow["qtn_id"] = objNVC[stringSql];
                                        }

                                        // Rows arrive here in the sorted order, with deletes
                                        // before inserts before updates.
                                        objODBManager.OraclParameters = PBL0105A4_QuotationTermRIV1(objDataRow, stringInfo, out stringDetailedPrimaryID, out stringStatus, out stringOutputResult);//Retrieving Parameters
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        //Saving Data
                                        objODBManager.SaveData(stringDetailedPrimaryID, stringInfo, out stringStatus, out stringOutputResult);//Saving
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }

                // Reached only when every save returned "SUCCESS", because each failure returns
                // before this point.
                OraclTransaction.Commit();
                // The caller receives a one-element array holding stringPrimaryID, the class field
                // last written by a header SaveData.
                stringOutputResult = new string[1] { stringPrimaryID };
                return stringStatus;
            }
            catch (Exception exObj)
            {
                // An exception anywhere, including a missing t1 table or an empty first row, ends
                // up here and the method returns null.
                objCommonFunction.Exception(stringInfo, exObj, out stringStatus, out stringOutputResult);//Exception                
                exObj = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every path out of the try, including the early
                // returns.
                objODBManager.DisposeConnection(stringInfo);
                objNVC = null;
                stringDetailedPrimaryID = null;
                stringSql = null;
                OraclTransaction = null;
                objDataRow = null;
                objDS = null;
            }
        }

        /// <summary>
        /// Manipulation of Quotation - 2nd Version Version Main
        /// </summary>
        /// <param name="objDataSet">To Manipulate Data</param>
        /// <param name="objDatasetDefault">To Insert</param>
        /// <param name="stringInfo">To Track info as Global</param>
        /// <param name="stringStatus">Return the Execution Status for whether or not successful transaction</param>
        /// <param name="stringOutputResult">To Return System Variables and Primary KEY</param>
        /// <returns></returns>
        public string PBL0107_LogisticsAndRentalManipulationR2V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction OraclTransaction;
            DataSet objDS = null;
            DataRow objDataRow;
            // This starting array is replaced by the Select result before it is read.
            DataRow[] objDataRow1 = new DataRow[10];
            NameValueCollection objNVC = new NameValueCollection();
            //Providing Temp Storage for Primary ID
            string stringDetailedPrimaryID, stringSql;
            bool blnField = false;

            try
            {
                int GetTables1, GetRows1;
                // For edits, a stringInfo[8] that begins with "FSL0107" selects the non-storage
                // loader; every other case, including a new header flagged "I", uses the quotation
                // loader with the header's QTN_ID.
                if (stringInfo[8].ToString().StartsWith("FSL0107") && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    objDS = PBL0107A7_GetNonStorageLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Only three tables are renamed here, t1 to t3, because this flow has no
                        // fourth table.
                        objDS.Tables[0].TableName = "t1";
                        objDS.Tables[1].TableName = "t2";
                        objDS.Tables[2].TableName = "t3";
                        objDS.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                else
                {
                    // This branch also runs for a new quotation, so a failing fetch stops the save
                    // even when there is nothing saved to compare against.
                    objDS = PBL0107A7_GetQuotationLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        objDS.Tables[0].TableName = "t1";
                        objDS.Tables[1].TableName = "t2";
                        objDS.Tables[2].TableName = "t3";
                        objDS.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }


                // As in the cost price method, objDatasetDefault becomes the working set while
                // objDataSet is kept for UpdatedRow.
                objDatasetDefault.Merge(objDataSet, false);
                objDataRow1 = objDatasetDefault.Tables["t3"].Select("", "DML_INDICATOR ASC");

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                OraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (GetTables1 = 0; GetTables1 < objDatasetDefault.Tables.Count; GetTables1++)
                {
                    if (objDatasetDefault.Tables[GetTables1].Rows.Count > 0)
                    {
                        // Table index 2 takes its rows from the sorted terms array; index 0 and
                        // index 1 use their stored row order.
                        for (GetRows1 = 0; GetRows1 < (GetTables1 == 2 ? objDataRow1.Length : objDatasetDefault.Tables[GetTables1].Rows.Count); GetRows1++)
                        {
                            if (GetTables1 == 2)
                            {
                                objDataRow = objDataRow1[GetRows1];
                            }
                            else
                                objDataRow = objDatasetDefault.Tables[GetTables1].Rows[GetRows1];

                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                //Quotation
                                switch (GetTables1)
                                {
                                    //Quotation
                                    case 0:

                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            //WHERE CONDITION IN DataSet is there for Detailed Info. So it doesnt require.
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDataRow, "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        objODBManager.OraclParameters = PBL0105A0_QuotationR2V1(objDataRow, stringInfo, out stringDetailedPrimaryID, out stringStatus, out stringOutputResult);//Retrieving Parameters
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        //Saving Data with Checking Version Number of Object.
                                        objODBManager.SaveData(stringDetailedPrimaryID, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);//If No, Then check version  no
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        if (stringStatus == "SUCCESS")
                                            if (objDataRow["dml_indicator"].ToString() == "I")
                                            {
                                                objNVC.Add(objDataRow["qtn_id"].ToString(), stringPrimaryID);
                                                blnField = true;
                                            }
                                        break;
                                    ////Quotation Serice
                                    case 1:

                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDataRow, "t2", "PRICE_QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnField == true)
                                        {
                                            stringSql = objDataRow["qtn_id"].ToString();
                                            if (objNVC[stringSql] != null)
                                                objDataRow["qtn_id"] = objNVC[stringSql];
                                        }

                                        objODBManager.OraclParameters = PBL0107A6_CostPricesR2V1(objDataRow, stringInfo, out stringDetailedPrimaryID, out stringStatus, out stringOutputResult);//Retrieving Parameters
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        //Saving Data
                                        objODBManager.SaveData(stringDetailedPrimaryID, stringInfo, out stringStatus, out stringOutputResult);//Saving
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    ////Quotation Serice
                                    case 2:

                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // In this flow index 2 holds terms, so it is keyed by
                                            // QTNTERM_ID and saved with the term builder, unlike
                                            // index 2 in the cost price method.
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDataRow, "t3", "QTNTERM_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnField == true)
                                        {
                                            stringSql = objDataRow["qtn_id"].ToString();
                                            if (objNVC[stringSql] != null)
                                                objDataRow["qtn_id"] = objNVC[stringSql];
                                        }

                                        objODBManager.OraclParameters = PBL0105A4_QuotationTermRIV1(objDataRow, stringInfo, out stringDetailedPrimaryID, out stringStatus, out stringOutputResult);//Retrieving Parameters
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        //Saving Data
                                        objODBManager.SaveData(stringDetailedPrimaryID, stringInfo, out stringStatus, out stringOutputResult);//Saving
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }

                // The commit again needs every row save to have reported "SUCCESS", and then
                // stringPrimaryID is returned as the sole output entry.
                OraclTransaction.Commit();
                stringOutputResult = new string[1] { stringPrimaryID };
                return stringStatus;
            }
            catch (Exception exObj)
            {
                objCommonFunction.Exception(stringInfo, exObj, out stringStatus, out stringOutputResult);//Exception                
                exObj = null;
                return null;
            }
            finally
            {
                // The connection is released here on every exit, and the local references are
                // cleared after it.
                objODBManager.DisposeConnection(stringInfo);
                objNVC = null;
                stringDetailedPrimaryID = null;
                stringSql = null;
                OraclTransaction = null;
                objDataRow = null;
                objDS = null;
                objDataRow1 = null;
            }
        }
    }
}
