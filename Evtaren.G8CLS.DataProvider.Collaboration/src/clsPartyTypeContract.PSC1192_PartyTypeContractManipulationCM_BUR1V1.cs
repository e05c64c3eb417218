/*
 * Saves a bulk upload of party data to Oracle inside one transaction and reports per-row failures
 * in a result DataSet. Input tables are walked in index order, and each table index from 0 to 5
 * has its own parameter builder and SaveData call, plus a parent and child key column used to
 * label any failure. Rows are processed and counted only when their DML_INDICATOR is non-empty. A
 * failed connection, a failed transaction start or an unexpected exception each ends the run early
 * with error rows, and the finally block releases objODBManager's connection whichever way the
 * method exits.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        #region Methods
        #region BULKUpload Methods

        /// <summary>
        /// objDataSetResult must already hold a table 0 with the BE_ID, ID, TABLE_NAME,
        /// PARENT_COLUMN, CHILD_COLUMN, PARENT_VALUE, CHILD_VALUE, CMS_SEQ_ID, ERROR_MSG and count
        /// columns, and stringInfo needs at least two entries because stringInfo[1] fills BE_ID.
        /// The return value is the status of the last save attempted, the connection status when no
        /// row was processed, or null after an unexpected exception.
        /// </summary>
        public string PSC1192_PartyTypeContractManipulationCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Started only after the connection opens, and committed once the row loop finishes.
            OracleTransaction objOraclTrans = null;
            DataSet lobjDataTable = null;
            DataRow objDataRow = null;
            NameValueCollection objNameValueCollection = new NameValueCollection();
            string stringPartyID;
            string stringTransactionID = string.Empty;
            string stringCommandText;
            stringOutputResult = new string[3];
            int i;
            int j;
            DataRow dr;
            #region prg var
            // Running totals shared by every table. Each result row stores the totals as they
            // stood when it was written, so later rows carry larger numbers.
            int numberofRows = 0;
            int succCount = 0;
            int errcount = 0;
            // Reset on every processed row by the switch below and copied into that row's error
            // record.
            string parentvalue = "";
            string childvalue = "";
            string parentcol = "";
            string childcol = "";
            #endregion

            try
            {
                // Picks the first row of the first non-empty table so that the catch block has a
                // row to identify even when the failure happens before any row loop runs.
                for (i = 0; i < objDataSet.Tables.Count; i++)
                {
                    if (objDataSet.Tables[i].Rows.Count > 0)
                    {
                        objDataRow = objDataSet.Tables[i].Rows[0];
                        break;
                    }
                }

                // A non-SUCCESS status here means nothing is saved: every eligible row is reported
                // as an error instead.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                //Verify whether the connection is open
                if (stringStatus != "SUCCESS")
                {
                    // Each eligible row gets an error record with empty TABLE_NAME and column
                    // fields. With three eligible rows the records carry TOT_COUNT 1, 2, 3,
                    // ERR_COUNT 1, 2, 3 and SUCC_COUNT 0.
                    for (i = 0; i < objDataSet.Tables.Count; i++)
                        if (objDataSet.Tables[i].Rows.Count > 0)
                            for (j = 0; j < objDataSet.Tables[i].Rows.Count; j++)
                            {
                                objDataRow = objDataSet.Tables[i].Rows[j];
                                if (objDataRow["DML_INDICATOR"].ToString() != "")
                                {
                                    numberofRows++;
                                    errcount++;
                                    // The identifier comes from PARTY_ID when the row's table has
                                    // that column, otherwise from ID.
                                    if (objDataSet.Tables[i].Columns.Contains("PARTY_ID"))
                                        stringPartyID = objDataRow["PARTY_ID"].ToString();
                                    else
                                        stringPartyID = objDataRow["ID"].ToString();

                                    dr = objDataSetResult.Tables[0].NewRow();
                                    dr["BE_ID"] = stringInfo[1];
                                    dr["ID"] = stringPartyID;
                                    dr["TABLE_NAME"] = "";
                                    dr["PARENT_COLUMN"] = "";
                                    dr["CHILD_COLUMN"] = "";
                                    dr["PARENT_VALUE"] = stringPartyID;
                                    dr["CHILD_VALUE"] = "";
                                    dr["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    // The message is read from index 1 only when the output array
                                    // has more than two entries; shorter or null arrays give an
                                    // empty message.
                                    dr["ERROR_MSG"] = ((stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "");
                                    dr["TOT_COUNT"] = numberofRows;
                                    dr["SUCC_COUNT"] = succCount;
                                    dr["ERR_COUNT"] = errcount;
                                    objDataSetResult.Tables[0].Rows.Add(dr);
                                }
                            }
                    // Returns the non-SUCCESS connection status so the caller can see that nothing
                    // was written.
                    return stringStatus;
                }


                //Creating an instance for Oracle Transaction
                try
                {
                    // The transaction is opened on the connection that OpenConnection has just
                    // established.
                    objOraclTrans = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception exception)
                {
                    // The exception helper sets stringStatus and stringOutputResult. The error
                    // records below use a fixed message rather than the helper's output.
                    objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                    for (i = 0; i < objDataSet.Tables.Count; i++)
                        if (objDataSet.Tables[i].Rows.Count > 0)
                            for (j = 0; j < objDataSet.Tables[i].Rows.Count; j++)
                            {
                                objDataRow = objDataSet.Tables[i].Rows[j];

                                if (objDataRow["DML_INDICATOR"].ToString() != "")
                                {
                                    numberofRows++;
                                    errcount++;
                                    if (objDataSet.Tables[i].Columns.Contains("PARTY_ID"))
                                        stringPartyID = objDataRow["PARTY_ID"].ToString();
                                    else
                                        stringPartyID = objDataRow["ID"].ToString();

                                    dr = objDataSetResult.Tables[0].NewRow();
                                    dr["BE_ID"] = stringInfo[1];
                                    dr["ID"] = stringPartyID;
                                    dr["TABLE_NAME"] = "";
                                    dr["PARENT_COLUMN"] = "";
                                    dr["CHILD_COLUMN"] = "";
                                    dr["PARENT_VALUE"] = stringPartyID;
                                    dr["CHILD_VALUE"] = "";
                                    dr["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    dr["ERROR_MSG"] = " DB Connection Not Configured.";
                                    dr["TOT_COUNT"] = numberofRows;
                                    dr["SUCC_COUNT"] = succCount;
                                    dr["ERR_COUNT"] = errcount;
                                    objDataSetResult.Tables[0].Rows.Add(dr);
                                }
                            }
                    exception = null;
                    // Returns the status set by the exception helper.
                    return stringStatus;
                }


                // Tables are processed in index order, and all of their saves share the one
                // transaction started above.
                for (i = 0; i < objDataSet.Tables.Count; i++)
                    if (objDataSet.Tables[i].Rows.Count > 0)
                        for (j = 0; j < objDataSet.Tables[i].Rows.Count; j++)
                        {
                            objDataRow = objDataSet.Tables[i].Rows[j];

                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                numberofRows++;
                                // The case is chosen by the table's position in the DataSet, not
                                // by its name, so the input tables must arrive in this fixed
                                // order.
                                switch (i)
                                {
                                    case 0:
                                        parentcol = "ID";
                                        childcol = "ID";
                                        // The builder returns the command text and parameters,
                                        // which are placed on objODBManager just before SaveData
                                        // uses them. If the builder reports failure, SaveData is
                                        // skipped and the builder's status and output flow into
                                        // the error record.
                                        objODBManager.OraclParameters = PSC1192A0_PartyCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            // Only this case uses the SaveData overload that also
                                            // returns a primary ID, which it writes into the
                                            // instance member stringPrimaryID.
                                            objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;

                                    case 1:
                                        parentcol = "PARTY_ID";
                                        childcol = "PARTYI_ID";
                                        objODBManager.OraclParameters = PSC1197A0_PartyRoleCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;
                                    case 2:
                                        parentcol = "PARTYI_ID";
                                        childcol = "ID";
                                        objODBManager.OraclParameters = PSC1194A0_PartyTypesCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;
                                    // Cases 3 to 5 share PARTY_ID as the parent column; cases 4
                                    // and 5 label the child by REFERENCE_1.
                                    case 3:
                                        parentcol = "PARTY_ID";
                                        childcol = "ID";
                                        objODBManager.OraclParameters = PSC1196A0_PartyContactsCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;
                                    case 4:
                                        parentcol = "PARTY_ID";
                                        childcol = "REFERENCE_1";
                                        objODBManager.OraclParameters = PSC1192A2_PartyRelationsCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;
                                    case 5:
                                        parentcol = "PARTY_ID";
                                        childcol = "REFERENCE_1";
                                        objODBManager.OraclParameters = PSC1192A4_PartyCountryCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;
                                }
                                // Read after the switch, so the row's table must contain both of
                                // the chosen columns.
                                childvalue = objDataRow[childcol].ToString();
                                parentvalue = objDataRow[parentcol].ToString();

                                // stringStatus now holds the builder's result, or SaveData's
                                // result when the builder succeeded.
                                if (stringStatus != "SUCCESS")
                                {
                                    errcount++;
                                    dr = objDataSetResult.Tables[0].NewRow();
                                    dr["BE_ID"] = stringInfo[1];
                                    // ID holds the child key. For table 4, for example, ID and
                                    // CHILD_VALUE hold REFERENCE_1 while PARENT_VALUE holds
                                    // PARTY_ID.
                                    dr["ID"] = childvalue;
                                    dr["TABLE_NAME"] = objDataRow.Table.TableName;
                                    dr["PARENT_COLUMN"] = parentcol;
                                    dr["CHILD_COLUMN"] = childcol;
                                    dr["PARENT_VALUE"] = parentvalue;
                                    dr["CHILD_VALUE"] = childvalue;
                                    dr["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    dr["ERROR_MSG"] = ((stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "");
                                    dr["TOT_COUNT"] = numberofRows;
                                    dr["SUCC_COUNT"] = succCount;
                                    dr["ERR_COUNT"] = errcount;
                                    objDataSetResult.Tables[0].Rows.Add(dr);
                                }
                                else
                                {
                                    // A success adds no record of its own. Instead it refreshes
                                    // the totals on records already written for the same
                                    // CMS_SEQ_ID.
                                    succCount++;
                                    if (objDataSetResult != null && objDataSetResult.Tables.Count > 0 && objDataSetResult.Tables[0].Rows.Count > 0)
                                    {
                                        // Single quotes are doubled to fit the DataTable.Select
                                        // filter syntax, so a value ab'c becomes the filter
                                        // CMS_SEQ_ID='ab''c'.
                                        DataRow[] countrow = objDataSetResult.Tables[0].Select("CMS_SEQ_ID='" + objDataRow["CMS_SEQ_ID"].ToString().Replace("'", "''") + "'");
                                        if (countrow != null && countrow.Length > 0)
                                        {
                                            // Example: row one with sequence 7 fails and gets a
                                            // record with TOT_COUNT 1, SUCC_COUNT 0, ERR_COUNT 1.
                                            // Row two with sequence 7 then succeeds, and that
                                            // record becomes TOT_COUNT 2, SUCC_COUNT 1. ERR_COUNT
                                            // is left untouched.
                                            foreach (DataRow row in countrow)
                                            {
                                                row["TOT_COUNT"] = numberofRows;
                                                row["SUCC_COUNT"] = succCount;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                // Commit is called once after all tables, whatever the outcomes of individual
                // rows, so failed rows appear only in the result DataSet.
                objOraclTrans.Commit();
                // After the loop, this is the status of the last row processed.
                return stringStatus;
            }

            catch (Exception exception)
            {
                // A single summary record is written here. objDataRow is the last row assigned:
                // either the row in progress or the first row picked before the connection was
                // opened.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                if (objDataRow != null && objDataRow.Table.Columns.Contains("PARTY_ID"))
                    stringPartyID = objDataRow["PARTY_ID"].ToString();
                else if (objDataRow != null)
                    stringPartyID = objDataRow["ID"].ToString();
                else
                    stringPartyID = "";
                dr = objDataSetResult.Tables[0].NewRow();
                dr["BE_ID"] = stringInfo[1];
                dr["ID"] = stringPartyID;
                dr["TABLE_NAME"] = "";
                dr["PARENT_COLUMN"] = "";
                dr["CHILD_COLUMN"] = "";
                dr["PARENT_VALUE"] = stringPartyID;
                dr["CHILD_VALUE"] = "";
                // Stays empty when no input table had any rows.
                dr["CMS_SEQ_ID"] = (objDataRow != null) ? objDataRow["CMS_SEQ_ID"].ToString() : "";
                dr["ERROR_MSG"] = ((stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "");
                // The totals are zeroed in this record rather than taken from the running counts.
                dr["TOT_COUNT"] = 0;
                dr["SUCC_COUNT"] = 0;
                dr["ERR_COUNT"] = 0;
                objDataSetResult.Tables[0].Rows.Add(dr);
                exception = null;
                // Returning null sets this path apart from the others, which return a status
                // string.
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns, so the connection is released
                // after any outcome.
                if (objODBManager != null)
                    objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                stringPartyID = null;
                stringTransactionID = null;
                stringCommandText = null;
                objOraclTrans = null;
                objDataRow = null;
                lobjDataTable = null;
                dr = null;
            }

        }
        #endregion
        #endregion
    }
}
