/*
 * Applies the party-related row changes in a DataSet to an Oracle database inside one transaction,
 * and records the outcome of each row in the first table of a result DataSet. The position of each
 * input table decides which builder method turns a row into Oracle parameters and query text. The
 * shared objODBManager then saves the row with those parameters. Only rows whose DML_INDICATOR is
 * non-empty are counted or saved. If the connection or transaction cannot be started, each pending
 * row is reported as a failure instead, and an exception thrown later yields one result row with
 * zero counts and a null return.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        /// <summary>
        /// To manipulate the Party Information.
        /// </summary>
        /// <param name="objDataSet">Holds the XML DataSet which user updated.</param>
        /// <param name="stringInfo">Holds the User information, Configurable information, etc.,</param>
        /// <param name="stringStatus">Holds the SUCCESS / FAILURE Status.</param>
        /// <param name="stringOutputResult">Holds the Error Message with Error Code, if Status is FAILURE.</param>
        /// <returns>Returns the Status.</returns>
        public String PSC1192_PartyTypeContractManipulationCM_BUR2V1(DataSet objDataSet, ref DataSet objDataSetResult, String[] stringInfo, out string stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataSet objChildDataSet = null;
            DataRow objRow = null;
            NameValueCollection objPalceHolder = new NameValueCollection();
            String stringQuery, stringLogParameter = String.Empty;
            String stringPartyId;
            bool stringBooleanStatus = false;
            int intParentCount, intChildCount;

            // Running totals over rows with a non-empty DML_INDICATOR. Each result row copies
            // their values at the moment it is written, so a failure on the first of three pending
            // rows keeps TOT_COUNT 1 unless a later success with the same CMS_SEQ_ID updates it.
            int intTotRecordsCount = 0, intSuccessRecordCount = 0, intFailureRecordCount = 0;
            // Each switch case sets the column pair whose names and values are copied into that
            // row's failure result.
            string stringParentColumn = "", stringParentValue = "";
            string stringChildColumn = "", stringChildValue = "";

            // The out parameter must be assigned before the calls below replace it. ERROR_MSG is
            // read from index 1 only when the array has more than two entries.
            stringOutputResult = new String[3];

            try
            {
                // Takes the first row of the first non-empty table before any database work, so
                // the outer catch block has a row to read PARTY_ID or ID and CMS_SEQ_ID from.
                // Later loops overwrite objRow with the row being handled.
                for (intParentCount = 0; intParentCount < objDataSet.Tables.Count; intParentCount++)
                {
                    if (objDataSet.Tables[intParentCount].Rows.Count > 0)
                    {
                        objRow = objDataSet.Tables[intParentCount].Rows[0];
                        break;
                    }
                }

                // OpenConnection sets stringStatus and stringOutputResult. Any status other than
                // "SUCCESS" means nothing is written to the database.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // Without a connection, every pending row in every table becomes a failure
                    // result. The total and error counts rise together while success stays 0, so
                    // three pending rows give (1,0,1), (2,0,2) and (3,0,3).
                    for (intParentCount = 0; intParentCount < objDataSet.Tables.Count; intParentCount++)
                    {
                        if (objDataSet.Tables[intParentCount].Rows.Count > 0)
                        {
                            for (intChildCount = 0; intChildCount < objDataSet.Tables[intParentCount].Rows.Count; intChildCount++)
                            {
                                objRow = objDataSet.Tables[intParentCount].Rows[intChildCount];

                                if (objRow["DML_INDICATOR"].ToString() != "")
                                {
                                    intTotRecordsCount = intTotRecordsCount + 1;
                                    intFailureRecordCount++;

                                    // A table that has a PARTY_ID column identifies the record by
                                    // it, and any other table falls back to ID. Each input table
                                    // therefore needs one of these two columns, plus DML_INDICATOR
                                    // and CMS_SEQ_ID.
                                    if (objDataSet.Tables[intParentCount].Columns.Contains("PARTY_ID"))
                                        stringParentValue = objRow["PARTY_ID"].ToString();
                                    else
                                        stringParentValue = objRow["ID"].ToString();

                                    // objDataSetResult must already hold a first table with these
                                    // columns. BE_ID is taken from stringInfo[1], so stringInfo
                                    // needs at least two entries.
                                    DataRow drDataRow = objDataSetResult.Tables[0].NewRow();
                                    drDataRow["BE_ID"] = stringInfo[1];
                                    drDataRow["ID"] = stringParentValue;
                                    drDataRow["TABLE_NAME"] = "";
                                    drDataRow["PARENT_COLUMN"] = "";
                                    drDataRow["CHILD_COLUMN"] = "";
                                    drDataRow["PARENT_VALUE"] = stringParentValue;
                                    drDataRow["CHILD_VALUE"] = "";
                                    drDataRow["CMS_SEQ_ID"] = objRow["CMS_SEQ_ID"].ToString();
                                    // Carries the message OpenConnection returned.
                                    drDataRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                                    drDataRow["TOT_COUNT"] = intTotRecordsCount;
                                    drDataRow["SUCC_COUNT"] = intSuccessRecordCount;
                                    drDataRow["ERR_COUNT"] = intFailureRecordCount;

                                    objDataSetResult.Tables[0].Rows.Add(drDataRow);
                                    drDataRow = null;
                                }
                            }
                        }
                    }

                    return stringStatus;
                }

                try
                {
                    // The transaction is started on the connection held by objODBManager. All the
                    // SaveData calls below go through that same manager.
                    objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception exception)
                {
                    // Exception logs the error and sets the status and output. The rows below then
                    // carry a fixed connection message instead of that output.
                    objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);

                    for (intParentCount = 0; intParentCount < objDataSet.Tables.Count; intParentCount++)
                    {
                        if (objDataSet.Tables[intParentCount].Rows.Count > 0)
                        {
                            for (intChildCount = 0; intChildCount < objDataSet.Tables[intParentCount].Rows.Count; intChildCount++)
                            {
                                objRow = objDataSet.Tables[intParentCount].Rows[intChildCount];

                                if (objRow["DML_INDICATOR"].ToString() != "")
                                {
                                    intTotRecordsCount = intTotRecordsCount + 1;
                                    intFailureRecordCount++;

                                    if (objDataSet.Tables[intParentCount].Columns.Contains("PARTY_ID"))
                                        stringParentValue = objRow["PARTY_ID"].ToString();
                                    else
                                        stringParentValue = objRow["ID"].ToString();

                                    DataRow drDataRow = objDataSetResult.Tables[0].NewRow();
                                    drDataRow["BE_ID"] = stringInfo[1];
                                    drDataRow["ID"] = stringParentValue;
                                    drDataRow["TABLE_NAME"] = "";
                                    drDataRow["PARENT_COLUMN"] = "";
                                    drDataRow["CHILD_COLUMN"] = "";
                                    drDataRow["PARENT_VALUE"] = stringParentValue;
                                    drDataRow["CHILD_VALUE"] = "";
                                    drDataRow["CMS_SEQ_ID"] = objRow["CMS_SEQ_ID"].ToString();
                                    drDataRow["ERROR_MSG"] = " DB Connection Not Configured.";
                                    drDataRow["TOT_COUNT"] = intTotRecordsCount;
                                    drDataRow["SUCC_COUNT"] = intSuccessRecordCount;
                                    drDataRow["ERR_COUNT"] = intFailureRecordCount;

                                    objDataSetResult.Tables[0].Rows.Add(drDataRow);
                                    drDataRow = null;
                                }
                            }
                        }
                    }

                    return stringStatus;
                }

                // The main pass handles tables in index order and rows in order within each table,
                // so every table 0 row is saved before any row of table 1. The table index, not
                // its name, picks the builder.
                for (intParentCount = 0; intParentCount < objDataSet.Tables.Count; intParentCount++)
                {
                    if (objDataSet.Tables[intParentCount].Rows.Count > 0)
                    {
                        for (intChildCount = 0; intChildCount < objDataSet.Tables[intParentCount].Rows.Count; intChildCount++)
                        {
                            objRow = objDataSet.Tables[intParentCount].Rows[intChildCount];

                            if (objRow["DML_INDICATOR"].ToString() != "")
                            {
                                intTotRecordsCount = intTotRecordsCount + 1;
                                // Each case first sets the column pair used for failure reporting.
                                // It then calls a builder that returns the parameter set, which is
                                // assigned to objODBManager.OraclParameters, together with the
                                // query text. The save runs only when the builder reports
                                // "SUCCESS". Otherwise the builder's own status and message are
                                // reported for the row.
                                switch (intParentCount)
                                {
                                    #region case 0
                                    case 0:

                                        stringParentColumn = "ID";
                                        stringChildColumn = "ID";
                                        // Table 0 uses the SaveData overload that also returns
                                        // stringPrimaryID, a member of this class that is not
                                        // declared in this method.
                                        objODBManager.OraclParameters = PSC1192A0_PartyCM_BUR2V1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                            objODBManager.SaveData(stringQuery, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        break;

                                    #endregion case 0
                                    case 1:
                                        #region case 1
                                        stringParentColumn = "PARTY_ID";
                                        // The child column name is "PARTYI_ID", spelled as the
                                        // table's column is spelled, so it must match that column
                                        // exactly.
                                        stringChildColumn = "PARTYI_ID";
                                        objODBManager.OraclParameters = PSC1197A0_PartyRoleCM_BUR1V1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        }

                                        break;
                                    #endregion case 1
                                    #region case 2
                                    case 2:
                                        stringParentColumn = "PARTYI_ID";
                                        stringChildColumn = "ID";
                                        objODBManager.OraclParameters = PSC1194A0_PartyTypesCM_BUR1V1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);

                                        if (stringStatus == "SUCCESS")
                                        {
                                            objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;

                                    #endregion case 2
                                    #region case 3

                                    case 3:
                                        stringParentColumn = "PARTY_ID";
                                        stringChildColumn = "ID";

                                        objODBManager.OraclParameters = PSC1196A0_PartyContactsCM_BUR1V1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                            objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);


                                        break;

                                    #endregion case 3


                                    case 4:
                                        stringParentColumn = "PARTY_ID";
                                        stringChildColumn = "REFERENCE_1";


                                        objODBManager.OraclParameters = PSC1192A2_PartyRelationsCM_BUR1V1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);

                                        if (stringStatus == "SUCCESS")

                                            objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);


                                        break;
                                    #region case 5

                                    case 5:
                                        stringParentColumn = "PARTY_ID";
                                        stringChildColumn = "REFERENCE_1";

                                        objODBManager.OraclParameters = PSC1192A4_PartyCountryCM_BUR1V1(objRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                            objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);

                                        break;
                                    #endregion case 5

                                }

                                // These values are read after the switch, so the row's table must
                                // contain both chosen columns. For tables 4 and 5 these are
                                // PARTY_ID and REFERENCE_1.
                                stringChildValue = objRow[stringChildColumn].ToString();
                                stringParentValue = objRow[stringParentColumn].ToString();

                               
                                // When the builder succeeded, this status comes from SaveData;
                                // otherwise it comes from the builder.
                                if (stringStatus != "SUCCESS")
                                {
                                    intFailureRecordCount++;
                                    DataRow drDataRow = objDataSetResult.Tables[0].NewRow();
                                    drDataRow["BE_ID"] = stringInfo[1];
                                    drDataRow["ID"] = stringChildValue;
                                    // Unlike the connection-failure rows, these rows carry the
                                    // table name and the parent and child column-value pair, so
                                    // the failing record can be found.
                                    drDataRow["TABLE_NAME"] = objRow.Table.TableName;
                                    drDataRow["PARENT_COLUMN"] = stringParentColumn;
                                    drDataRow["CHILD_COLUMN"] = stringChildColumn;
                                    drDataRow["PARENT_VALUE"] = stringParentValue;
                                    drDataRow["CHILD_VALUE"] = stringChildValue;
                                    drDataRow["CMS_SEQ_ID"] = objRow["CMS_SEQ_ID"].ToString();
                                    drDataRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";

                                    drDataRow["TOT_COUNT"] = intTotRecordsCount;
                                    drDataRow["SUCC_COUNT"] = intSuccessRecordCount;
                                    drDataRow["ERR_COUNT"] = intFailureRecordCount;
                                    objDataSetResult.Tables[0].Rows.Add(drDataRow);
                                }
                                else
                                {
                                    // A success also refreshes TOT_COUNT and SUCC_COUNT on earlier
                                    // result rows with the same CMS_SEQ_ID. For example, suppose
                                    // the first pending row has CMS_SEQ_ID 7 and fails, giving
                                    // (1,0,1). If the second row also has CMS_SEQ_ID 7 and
                                    // succeeds, that result row becomes TOT 2 and SUCC 1, and
                                    // ERR_COUNT stays 1.
                                    intSuccessRecordCount++;
                                    if (objDataSetResult != null && objDataSetResult.Tables.Count > 0 && objDataSetResult.Tables[0].Rows.Count > 0)
                                    {
                                        // Single quotes are doubled so the value remains a valid
                                        // string literal in the DataTable.Select filter.
                                        DataRow[] arrDCList = objDataSetResult.Tables[0].Select("CMS_SEQ_ID='" + objRow["CMS_SEQ_ID"].ToString().Replace("'", "''") + "'");
                                        if (arrDCList != null && arrDCList.Length > 0)
                                        {
                                            foreach (DataRow drRrrorData in arrDCList)
                                            {
                                                drRrrorData["TOT_COUNT"] = intTotRecordsCount;
                                                drRrrorData["SUCC_COUNT"] = intSuccessRecordCount;
                                            }
                                        }
                                    }
                                } 
                            }
                        }
                    }
                    
                }
                // Commit runs once, after all rows, even when some rows failed; those failures
                // appear only as result rows. The method returns the stringStatus of the last
                // pending row processed. If no row had a DML_INDICATOR, it returns the
                // OpenConnection status.
                objTransaction.Commit();

                return stringStatus;

            }
            catch (Exception exception)
            {
              
                // An exception anywhere in the try block ends up here. objRow is the last row
                // assigned, usually the one being processed. A single result row is written with
                // all counts at 0, and the method returns null rather than a status string.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                DataRow drDataRow = objDataSetResult.Tables[0].NewRow();
                drDataRow["BE_ID"] = stringInfo[1];
                drDataRow["ID"] = objRow.Table.Columns.Contains("PARTY_ID") ? objRow["PARTY_ID"].ToString() : objRow["ID"].ToString();
                drDataRow["TABLE_NAME"] = "";
                drDataRow["PARENT_COLUMN"] = "";
                drDataRow["CHILD_COLUMN"] = "";
                drDataRow["PARENT_VALUE"] = objRow.Table.Columns.Contains("PARTY_ID") ? objRow["PARTY_ID"].ToString() : objRow["ID"].ToString();
                drDataRow["CHILD_VALUE"] = "";
                drDataRow["CMS_SEQ_ID"] = objRow["CMS_SEQ_ID"].ToString();
                drDataRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                drDataRow["TOT_COUNT"] = 0;
                drDataRow["SUCC_COUNT"] =0;
                drDataRow["ERR_COUNT"] = 0;
                objDataSetResult.Tables[0].Rows.Add(drDataRow);
                exception = null;
              return null;
            }
            finally
            {
                // This runs on every exit, including the early returns after connection or
                // transaction failure, so the connection is released whenever objODBManager is
                // set.
                if (objODBManager != null)
                    objODBManager.DisposeConnection(stringInfo);
                objPalceHolder = null;
                stringQuery = null;
                stringLogParameter = null;
                stringPartyId = null;
                objTransaction = null;
                objRow = null;
                objChildDataSet = null;
            }
        }
    }
}
