/*
 * Reads the party tables of one business entity through a stored procedure that returns six ref
 * cursors, and saves edits to the same six tables inside one Oracle transaction. The save path
 * works in four steps. It optionally reloads the latest stored record for conflict checks and
 * merges the incoming changes into a working DataSet. It then opens the connection and walks
 * tables t1 to t6 in order, sending each marked row to a parameter-builder method and then to
 * SaveData. Both methods use the class-level objODBManager for the command, parameters and
 * connection, and objCommonFunction for error reporting.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using Evtaren.G8.ServerEngine;

using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {

        #region :: PUBLIC METHODS ::

        #region :: GET METHODS ::

        /// <summary>
        /// Returns the DataSet that objODBManager.GetDataAdapter builds from the procedure's
        /// parameters, with status and details passed back through the out arguments. On any
        /// exception it returns null, and stringStatus and stringOutputResult are filled by
        /// objCommonFunction.Exception, so callers must check the status before using the result.
        /// </summary>
        public DataSet PLO0905A0_GetPartyTablesR1V1(string[] stringInfo,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            OracleParameter[] ObjOraPara = null;
            DataSet objDataSet = new DataSet();

            try
            {
                // The procedure name and command type are set on the shared manager before
                // GetDataAdapter reads them, so they must be set before that call.
                objODBManager._stringCommand = "PLO0905A0.get_party_tables";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The eleven slots hold the return value (0), the business-entity input (1), six
                // ref cursors (2 to 7) and three error fields (8 to 10). Slot 0 is filled last,
                // but the array is indexed, so it still holds the return value.
                ObjOraPara = new OracleParameter[11];

                ObjOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                ObjOraPara[1].Direction = ParameterDirection.Input;
                // Only stringInfo[1] is read here. An array with fewer than two elements throws,
                // and the catch block reports that error.
                ObjOraPara[1].Value = stringInfo[1];

                // Each cursor parameter is InputOutput and is given no value; the procedure opens
                // it and returns it as a result set.
                ObjOraPara[2] = new OracleParameter("p_party", OracleDbType.RefCursor, 950);
                ObjOraPara[2].Direction = ParameterDirection.InputOutput;
                ObjOraPara[3] = new OracleParameter("p_party_role", OracleDbType.RefCursor, 950);
                ObjOraPara[3].Direction = ParameterDirection.InputOutput;
                ObjOraPara[4] = new OracleParameter("p_party_type", OracleDbType.RefCursor, 950);
                ObjOraPara[4].Direction = ParameterDirection.InputOutput;

                ObjOraPara[5] = new OracleParameter("p_party_contact", OracleDbType.RefCursor, 950);
                ObjOraPara[5].Direction = ParameterDirection.InputOutput;


                ObjOraPara[6] = new OracleParameter("p_party_relation", OracleDbType.RefCursor, 950);
                ObjOraPara[6].Direction = ParameterDirection.InputOutput;

                ObjOraPara[7] = new OracleParameter("p_party_country", OracleDbType.RefCursor, 950);
                ObjOraPara[7].Direction = ParameterDirection.InputOutput;

                ObjOraPara[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                ObjOraPara[8].Direction = ParameterDirection.InputOutput;
                // The three error parameters start from the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails and are InputOutput, so the procedure can
                // overwrite them.
                ObjOraPara[8].Value = stringErrorCode;

                ObjOraPara[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ObjOraPara[9].Direction = ParameterDirection.InputOutput;
                ObjOraPara[9].Value = stringErrorMsg;

                ObjOraPara[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                ObjOraPara[10].Direction = ParameterDirection.InputOutput;
                ObjOraPara[10].Value = stringErrorDetails;

                ObjOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                ObjOraPara[0].Direction = ParameterDirection.ReturnValue;


                objDataSet = objODBManager.GetDataAdapter(ObjOraPara, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception exceptionSql)
            {
                // An exception is reported through the shared helper instead of being rethrown, so
                // the method's only sign of failure is a null result plus the status set by that
                // helper.
                objCommonFunction.Exception(stringInfo, exceptionSql,
                                                    out stringStatus, out stringOutputResult);

                exceptionSql = null;
                return null;
            }
            finally
            {
                // Setting objDataSet to null here does not affect the caller, because the return
                // value is evaluated before the finally block runs.
                ObjOraPara = null;
                objDataSet = null;
                ObjOraPara = null;
            }
        }
        #endregion


        #region :: MANIPULATION METHODS ::

        /// <summary>
        /// Applies the rows of objDataSet, marked by DML_INDICATOR, to the database. objDataSet
        /// must hold at least one row in table t1. The rows are merged into objDatasetDefault, and
        /// that merged set is the one walked table by table. It returns the status string on
        /// success or early failure, and null on exception. On success, stringOutputResult[0] holds
        /// the key of the last party inserted, or an empty string if no party was inserted.
        /// </summary>
        public string PCL1192_PartyTypeContractManipulationR5V1(DataSet objDataSet, DataSet objDatasetDefault,
    string[] stringInfo,
    out string stringStatus,
    out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataSet lastRecDataSet = null;
            DataRow currRow;

            // Maps the client-side id of each inserted party row to the primary key the database
            // produced, so that child rows in later tables can point to the new party. Adding the
            // same client id twice makes the lookup return both keys joined by a comma, for
            // example "1045,1046".
            NameValueCollection stringDataRowPrimaryID = new NameValueCollection();

            string partyID;
            string dataRowPrimaryID = string.Empty;
            string stringProcedureName;
            // Becomes true once a party row is inserted in this call. Child-row key rewriting
            // happens only after that.
            bool partyInsert = false;

            stringOutputResult = new string[3];

            try
            {
                //Recheck if the Last Entired ID has been updated by other User
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Runs only when the first t1 row is not an insert ("U", for example). It
                    // loads the stored record with that row's ID so that update rows can be
                    // reconciled. For an "I" row, lastRecDataSet stays null.
                    lastRecDataSet = PCL1194A3_GetPartyTypeContractLastRecordR2V1(objDataSet.Tables["t1"].Rows[0]["ID"].ToString(), stringInfo,
                                                                                    out stringStatus, out stringOutputResult);
                    if (stringStatus == StringConstants.LABEL_SUCCESS)
                    {
                        // The tables are renamed by position to match the names used by objDataSet
                        // and UpdatedRow. This requires at least six returned tables; fewer throws
                        // and ends in the catch block.
                        lastRecDataSet.Tables[0].TableName = "t1";
                        lastRecDataSet.Tables[1].TableName = "t2";
                        lastRecDataSet.Tables[2].TableName = "t3";
                        lastRecDataSet.Tables[3].TableName = "t4";
                        lastRecDataSet.Tables[4].TableName = "t5";
                        lastRecDataSet.Tables[5].TableName = "t6";

                        //Pass The data to global Table
                        lastRecDataSet.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // The array is replaced with a fresh three-element one after the
                        // last-record call reassigned it.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        // A failed reload returns its status before any connection or transaction
                        // is opened.
                        return stringStatus;
                    }
                }

                // preserveChanges false lets the incoming values replace matching rows in
                // objDatasetDefault, so the loop below sees the client's edits.
                objDatasetDefault.Merge(objDataSet, false);

                // The connection must open successfully before BeginTransaction. On failure the
                // method returns the connection status.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out  stringOutputResult);
                if (stringStatus != StringConstants.LABEL_SUCCESS)
                    return stringStatus;
                // Commit is reached only after every marked row in every table has been saved. Any
                // early return or exception leaves the method without calling Commit.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();


                // Table order matters. Table 0 (party) is saved first so that its new keys are in
                // stringDataRowPrimaryID before tables 1 to 5 rewrite their party_id. The switch
                // handles no table past index 5.
                for (int intDataSetIndex = 0; intDataSetIndex < objDatasetDefault.Tables.Count; intDataSetIndex++)
                {
                    if (objDatasetDefault.Tables[intDataSetIndex].Rows.Count > 0)
                    {
                        for (int intRow = 0; intRow < objDatasetDefault.Tables[intDataSetIndex].Rows.Count; intRow++)
                        {
                            currRow = objDatasetDefault.Tables[intDataSetIndex].Rows[intRow];

                            // Rows with an empty indicator, including a DBNull value, which
                            // ToString turns into "", are unchanged and skipped.
                            if (currRow["dml_indicator"].ToString() != "")
                            {
                                switch (intDataSetIndex)
                                {
                                    case 0:

                                        // For an update, UpdatedRow compares the row with the
                                        // reloaded record, using table name "t1" and key column
                                        // "ID". currRow is passed by ref, so the row written
                                        // afterwards may be the one the helper produced.
                                        if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_UPDATE)
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, lastRecDataSet,
                                                                          ref currRow, "t1", "ID",
                                                                          stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != StringConstants.LABEL_SUCCESS)
                                                return stringStatus;
                                        }
                                        // The builder returns the Oracle parameters and, through
                                        // stringProcedureName, the procedure to run. Both must be
                                        // set before SaveData.
                                        objODBManager.OraclParameters = PCL1192A0_PartyR5V1(currRow, stringInfo, out stringProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        // This overload also returns the generated key in
                                        // stringPrimaryID. Only the party table uses it, because
                                        // only party keys are needed by the other tables.
                                        objODBManager.SaveData(stringProcedureName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        if (stringStatus == StringConstants.LABEL_SUCCESS)
                                        {
                                            // Example: a new party with client id "-1" is saved
                                            // and gets key "1045". The map then holds "-1" to
                                            // "1045", and dataRowPrimaryID becomes "1045". When
                                            // several parties are inserted, dataRowPrimaryID keeps
                                            // the last key.
                                            if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_INSERT)
                                            {
                                                stringDataRowPrimaryID.Add(currRow["id"].ToString(), stringPrimaryID);
                                                dataRowPrimaryID = stringPrimaryID;
                                                partyInsert = true;
                                            }
                                        }
                                        break;
                                    // Party-role rows are reconciled on the PARTY_ROLE column
                                    // instead of ID.
                                    case 1:

                                        if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_UPDATE)
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, lastRecDataSet,
                                                                          ref currRow, "t2", "PARTY_ROLE",
                                                                          stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != StringConstants.LABEL_SUCCESS)
                                                return stringStatus;
                                        }

                                        // Only inserted child rows are remapped. Continuing the
                                        // example, a t2 row with party_id "-1" becomes "1045". A
                                        // party_id not found in the map returns null from the
                                        // collection and is left as it is.
                                        if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_INSERT && partyInsert)
                                        {
                                            partyID = currRow["party_id"].ToString();
                                            if (stringDataRowPrimaryID[partyID] != null)
                                                currRow["party_id"] = stringDataRowPrimaryID[partyID];
                                        }

                                        objODBManager.OraclParameters = PCL1197A0_PartyRole(currRow, stringInfo, out stringProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        // This SaveData overload returns no key, because nothing
                                        // later refers to child-row keys.
                                        objODBManager.SaveData(stringProcedureName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        break;

                                    // Party-type rows (t3) follow the same reconcile, remap and
                                    // save steps, keyed on ID.
                                    case 2:

                                        if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_UPDATE)
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, lastRecDataSet,
                                                                          ref currRow, "t3", "ID",
                                                                          stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != StringConstants.LABEL_SUCCESS)
                                                return stringStatus;
                                        }

                                        if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_INSERT && partyInsert)
                                        {
                                            partyID = currRow["party_id"].ToString();
                                            if (stringDataRowPrimaryID[partyID] != null)
                                                currRow["party_id"] = stringDataRowPrimaryID[partyID];
                                        }
                                        objODBManager.OraclParameters = PCL1194A0_PartyTypesR1V1(currRow, stringInfo, out stringProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        objODBManager.SaveData(stringProcedureName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        break;
                                    // Contact rows (t4) follow the same steps, keyed on ID.
                                    case 3:

                                        if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_UPDATE)
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, lastRecDataSet,
                                                                          ref currRow, "t4", "ID",
                                                                          stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != StringConstants.LABEL_SUCCESS)
                                                return stringStatus;
                                        }

                                        if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_INSERT && partyInsert)
                                        {
                                            partyID = currRow["party_id"].ToString();
                                            if (stringDataRowPrimaryID[partyID] != null)
                                                currRow["party_id"] = stringDataRowPrimaryID[partyID];
                                        }
                                        objODBManager.OraclParameters = PCL1196A0_PartyContacts(currRow, stringInfo, out stringProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        objODBManager.SaveData(stringProcedureName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        break;
                                    // Relation rows (t5) are reconciled on REL_ID.
                                    case 4:

                                        if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_UPDATE)
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, lastRecDataSet,
                                                                          ref currRow, "t5", "REL_ID",
                                                                          stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != StringConstants.LABEL_SUCCESS)
                                                return stringStatus;
                                        }

                                        if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_INSERT && partyInsert)
                                        {
                                            partyID = currRow["party_id"].ToString();
                                            if (stringDataRowPrimaryID[partyID] != null)
                                                currRow["party_id"] = stringDataRowPrimaryID[partyID];
                                        }
                                        objODBManager.OraclParameters = PCL1192A2_PartyRelations(currRow, stringInfo, out stringProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        objODBManager.SaveData(stringProcedureName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        break;

                                    // Country rows (t6) are reconciled on PARTY_ID, and party_id
                                    // is also the column that is remapped for new parties.
                                    case 5:

                                        if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_UPDATE)
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, lastRecDataSet,
                                                                          ref currRow, "t6", "PARTY_ID",
                                                                          stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != StringConstants.LABEL_SUCCESS)
                                                return stringStatus;
                                        }

                                        if (currRow["dml_indicator"].ToString() == clsDMLIndicator.LABEL_INSERT && partyInsert)
                                        {
                                            partyID = currRow["party_id"].ToString();
                                            if (stringDataRowPrimaryID[partyID] != null)
                                                currRow["party_id"] = stringDataRowPrimaryID[partyID];
                                        }
                                        objODBManager.OraclParameters = PCL1192A4_PartyCountryR1V1(currRow, stringInfo, out stringProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        objODBManager.SaveData(stringProcedureName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != StringConstants.LABEL_SUCCESS)
                                            return stringStatus;

                                        break;

                                }
                            }
                        } //END FOR LOOP FOR FETCHING ROWS
                    } //END IF LOOP FOR DATEROWS in DATASET
                } //END FOR LOOP FOR FETCHING TABLES

                // The transaction is committed once, after all six tables are processed. The first
                // output slot then carries the new party key back to the caller.
                objOracleTransaction.Commit();
                stringOutputResult[0] = dataRowPrimaryID;
                return stringStatus;
            }
            catch (Exception exceptionSql)
            {
                // An exception skips the commit and returns null instead of a status string. The
                // detailed status comes from the helper's out parameters.
                objCommonFunction.Exception(stringInfo, exceptionSql,
                                                    out stringStatus, out stringOutputResult);
                exceptionSql = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit path, including early status returns
                // and exceptions.
                objODBManager.DisposeConnection(stringInfo);

                stringDataRowPrimaryID = null;
                partyID = null;
                dataRowPrimaryID = null;
                stringProcedureName = null;
                objOracleTransaction = null;
                currRow = null;
                lastRecDataSet = null;

            }
        }
        #endregion


        #endregion

    }
}
