/*
 * Saves a party and its related rows to Oracle through stored procedures, and reads back a party's
 * current data across several result sets. The save path works like this: for an edit, it first
 * fetches the stored record through the six-cursor reader and renames its tables t1 to t6. It then
 * merges the incoming rows into the default DataSet and walks tables 0 to 5 inside one
 * transaction. For each row it builds a parameter array with a per-table mapper and hands that
 * array to SaveData. New ids returned for inserted t1 rows are copied into the party_id of
 * inserted child rows, which is why table 0 must be processed before the others. Every method
 * reports its result through the stringStatus and stringOutputResult out arguments, and callers go
 * on only while the status is "SUCCESS".
 */
using System; 
using System.Data;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        /// <summary>
        /// Reads a party's data through the five-cursor parameter list: p_cursor to p_cursor_4.
        /// Each ref cursor is expected to come back as one table of the returned DataSet. The
        /// method returns that DataSet, or null if an exception is caught, and the caller must
        /// check stringStatus before using the result.
        /// </summary>
        public DataSet PCL1194A3_GetPartyTypeContractLastRecordR1V1(String stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] OraclParameters;
            DataSet objDataSet = new DataSet();
            try
            {
                // The command name and type are set on the shared objODBManager rather than passed
                // in, so they must be assigned before GetDataAdapter runs. The same fields are
                // overwritten by the R2V1 reader below.
                objODBManager._stringCommand = "PCL1194A3.get_party_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The array index, not the order of creation, fixes each parameter's position.
                // Slots 1 to 11 are the procedure arguments, and slot 0 holds the return value,
                // which is created last at the end of the region.
                OraclParameters = new OracleParameter[12];
                #region OraclParameters
                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                OraclParameters[1].Direction = ParameterDirection.Input;
                OraclParameters[1].Value = stringInfo[1];

                OraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                OraclParameters[2].Direction = ParameterDirection.Input;
                OraclParameters[2].Value = stringID;

                // Ref cursors are bound as InputOutput and carry no value. Each one is filled by
                // the procedure and read back as a result set.
                OraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                OraclParameters[3].Direction = ParameterDirection.InputOutput;

                OraclParameters[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                OraclParameters[4].Direction = ParameterDirection.InputOutput;

                OraclParameters[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                OraclParameters[5].Direction = ParameterDirection.InputOutput;

                OraclParameters[6] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 950);
                OraclParameters[6].Direction = ParameterDirection.InputOutput;

                OraclParameters[7] = new OracleParameter("p_cursor_4", OracleDbType.RefCursor, 950);
                OraclParameters[7].Direction = ParameterDirection.InputOutput;

                OraclParameters[8] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                OraclParameters[8].Direction = ParameterDirection.Input;
                // The module name is a fixed literal sent with every call, whatever the caller
                // passes in stringInfo.
                OraclParameters[8].Value = "COLLOBORATION";

                OraclParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                OraclParameters[9].Direction = ParameterDirection.InputOutput;
                // The three error arguments are seeded from the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails. They are InputOutput, so the procedure
                // can write its error text back into them.
                OraclParameters[9].Value = stringErrorCode;

                OraclParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[10].Direction = ParameterDirection.InputOutput;
                OraclParameters[10].Value = stringErrorMsg;

                OraclParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                OraclParameters[11].Direction = ParameterDirection.InputOutput;
                OraclParameters[11].Value = stringErrorDetails;

                // Slot 0 receives the procedure's return value, a Varchar2 of up to 255
                // characters.
                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclParameters[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // GetDataAdapter receives the parameter array together with the command name and
                // type set on objODBManager above. It also sets the status and output arrays that
                // this method passes straight back to its caller.
                objDataSet = objODBManager.GetDataAdapter(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception objException)
            {
                // On any exception, the status and output arrays come from
                // objCommonFunction.Exception, and the method returns null instead of a DataSet.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Setting objDataSet to null here does not change what the caller gets. The return
                // expression was evaluated before the finally block ran, so the DataSet reference
                // has already been handed back.
                OraclParameters = null;
                objDataSet = null;
                OraclParameters = null;
            }
        }

        /// <summary>
        /// Saves the rows of objDataSet inside one Oracle transaction and returns the final status
        /// string. It returns null only when an exception is caught. objDatasetDefault receives the
        /// incoming rows and is the set actually walked; its table order decides which mapper each
        /// table uses. On success, stringOutputResult[0] holds the last primary id generated for an
        /// inserted t1 row, or an empty string when no t1 row was inserted.
        /// </summary>
        public string PCL1192_PartyTypeContractManipulationR2V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataSet objDatasetLastRecord = null;
            DataRow objDataRow;
            System.Collections.Specialized.NameValueCollection objNameValues = new NameValueCollection();

            string stringKey;
            string stringIDTemp = String.Empty;
            string stringCommandText;
            // The caller always receives an array, even if a later step fails before reassigning
            // it. Most calls below replace it through their own out arguments.
            stringOutputResult = new string[3];

            // blnIsIDUpdate becomes true after the first t1 insert and stays true. Child rows have
            // their party_id remapped only while it is set.
            bool blnIsIDUpdate = false;

            try
            {
                // Check Whether Last Record or Updated Records
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // This block runs when the first t1 row is not an insert; t1 must hold at
                    // least one row, or the indexer throws and the catch returns null. The party
                    // id from that row is used to fetch the stored record. If the first t1 row is
                    // an insert, this block is skipped and objDatasetLastRecord stays null, and
                    // that null is what UpdatedRow receives for any U row further down.
                    objDatasetLastRecord = PCL1194A3_GetPartyTypeContractLastRecordR2V1(objDataSet.Tables["t1"].Rows[0]["ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The six result sets arrive with default table names. Renaming them t1 to
                        // t6 lets Merge match them by name with the tables of objDatasetDefault,
                        // and lets them match the table names passed to UpdatedRow. A result with
                        // fewer than six tables throws here and ends in the catch.
                        objDatasetLastRecord.Tables[0].TableName = "t1"; objDatasetLastRecord.Tables[1].TableName = "t2";
                        objDatasetLastRecord.Tables[2].TableName = "t3"; objDatasetLastRecord.Tables[3].TableName = "t4";
                        objDatasetLastRecord.Tables[4].TableName = "t5"; objDatasetLastRecord.Tables[5].TableName = "t6";

                        // Rows from the default set are merged into the fetched record, matched by
                        // table name. Any table or column the fetched record lacks is added rather
                        // than dropped.
                        objDatasetLastRecord.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // The output array left by the fetch is discarded, so its contents do not
                        // leak into the save result.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // The incoming rows are merged into the default set, and every table in the loop
                // below is read from objDatasetDefault. Tables found only in objDataSet are
                // appended after the existing ones, so they take higher indexes.
                objDatasetDefault.Merge(objDataSet, false);

                // The connection is opened only after the fetch above has finished. The
                // transaction is then started on objODBManager.objOraclConnection, which
                // OpenConnection prepares.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // All SaveData calls below run inside this transaction. It is committed only after
                // every row of every table has been saved.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are visited strictly by index. Table 0 must therefore be the party table,
                // because its inserts fill objNameValues before the child tables at indexes 1 to 5
                // look up party ids in it.
                for (int intTables = 0; intTables < objDatasetDefault.Tables.Count; intTables++)
                {
                    if (objDatasetDefault.Tables[intTables].Rows.Count > 0)
                    {
                        for (int intRow = 0; intRow < objDatasetDefault.Tables[intTables].Rows.Count; intRow++)
                        {
                            objDataRow = objDatasetDefault.Tables[intTables].Rows[intRow];

                            // A DBNull indicator turns into an empty string through ToString, so
                            // rows with no indicator are skipped and never sent to the database.
                            // The lower-case column name finds DML_INDICATOR because DataRow name
                            // lookup falls back to a case-insensitive match.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // Each index has its own pair: the UpdatedRow table name and key
                                // column, and the parameter mapper. Indexes above 5 match no case
                                // and are skipped.
                                switch (intTables)
                                {
                                    case 0:
                                        // Check Whether Updation or Insertion
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // For an update, UpdatedRow is given the incoming set
                                            // and the fetched record, keyed on ID in t1. It
                                            // receives the row by ref, so it can replace
                                            // objDataRow before the parameters are built.
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetLastRecord, ref objDataRow, "t1", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // The mapper's parameter array is stored on the shared
                                        // manager. The following SaveData call reads it from there
                                        // together with the command text.
                                        objODBManager.OraclParameters = PCL1192A0_Party(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // Only the party table uses the SaveData overload that
                                        // also returns the generated key, through the
                                        // stringPrimaryID field.
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // The row's temporary id is mapped to the new key. For
                                            // example, a t1 row with id "-1" saved as 5001 adds
                                            // "-1"→"5001". If two inserted t1 rows share an id,
                                            // NameValueCollection keeps both values, and the
                                            // lookup returns them joined, as in "5001,5002".
                                            objNameValues.Add(objDataRow["id"].ToString(), stringPrimaryID);
                                            stringIDTemp = stringPrimaryID;
                                            blnIsIDUpdate = true;
                                        }


                                        break;

                                    case 1:
                                        // Check Whether Updation or Insertion
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetLastRecord, ref objDataRow, "t2", "PARTY_ROLE", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Only inserted child rows are remapped, and only after
                                        // some t1 row has been inserted. A t2 row with party_id
                                        // "-1" becomes "5001" in the example above.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnIsIDUpdate)
                                        {
                                            stringKey = objDataRow["party_id"].ToString();
                                            // A party_id with no entry in the map is left as it
                                            // is. This covers child rows that refer to an already
                                            // stored party.
                                            if (objNameValues[stringKey] != null)
                                                objDataRow["party_id"] = objNameValues[stringKey];
                                        }

                                        // Role rows use the key column PARTY_ROLE in the t2
                                        // comparison above. Otherwise they follow the same
                                        // build-then-save order as every child table.
                                        objODBManager.OraclParameters = PCL1197A0_PartyRole(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        break;

                                    case 2:
                                        // Check Whether Updation or Insertion
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetLastRecord, ref objDataRow, "t3", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnIsIDUpdate)
                                        {
                                            stringKey = objDataRow["party_id"].ToString();
                                            if (objNameValues[stringKey] != null)
                                                objDataRow["party_id"] = objNameValues[stringKey];
                                        }

                                        // Party type rows (t3) are compared on ID and saved
                                        // through the PCL1194A0_PartyTypesR1V1 mapper.
                                        objODBManager.OraclParameters = PCL1194A0_PartyTypesR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        break;

                                    case 3:
                                        // Check Whether Updation or Insertion
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetLastRecord, ref objDataRow, "t4", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnIsIDUpdate)
                                        {
                                            stringKey = objDataRow["party_id"].ToString();
                                            if (objNameValues[stringKey] != null)
                                                objDataRow["party_id"] = objNameValues[stringKey];
                                        }

                                        // Contact rows (t4) are compared on ID and saved through
                                        // PCL1196A0_PartyContacts.
                                        objODBManager.OraclParameters = PCL1196A0_PartyContacts(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        break;

                                    case 4:
                                        // Check Whether Updation or Insertion
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Relation rows are matched on REL_ID rather than ID
                                            // when the incoming t5 row is compared with the stored
                                            // record.
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetLastRecord, ref objDataRow, "t5", "REL_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnIsIDUpdate)
                                        {
                                            stringKey = objDataRow["party_id"].ToString();
                                            if (objNameValues[stringKey] != null)
                                                objDataRow["party_id"] = objNameValues[stringKey];
                                        }

                                        objODBManager.OraclParameters = PCL1192A2_PartyRelations(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        break;

                                    case 5:
                                        // Check Whether Updation or Insertion
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Country rows are matched on PARTY_ID, and their
                                            // parameters come from PCL1192A4_PartyCountryR1V1 in
                                            // this file.
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetLastRecord, ref objDataRow, "t6", "PARTY_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnIsIDUpdate)
                                        {
                                            stringKey = objDataRow["party_id"].ToString();
                                            if (objNameValues[stringKey] != null)
                                                objDataRow["party_id"] = objNameValues[stringKey];
                                        }

                                        objODBManager.OraclParameters = PCL1192A4_PartyCountryR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }

                #region CommitTransactions
                // Commit is reached only when every row has been saved. Any status other than
                // SUCCESS returns earlier, without reaching this line.
                objTransaction.Commit();
                #endregion

                // stringOutputResult here is whatever array the last called method assigned. Its
                // first slot is overwritten with the last generated party key, or with an empty
                // string when no t1 row was inserted.
                stringOutputResult[0] = stringIDTemp;

                return stringStatus;
            }
            catch (Exception objException)
            {
                // Unlike the early returns, which pass back a status string, the exception path
                // returns null. The details are left in stringStatus and stringOutputResult.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit: after a commit, after an early status
                // return, and after an exception.
                objODBManager.DisposeConnection(stringInfo);

                objNameValues = null;
                stringKey = null;
                stringIDTemp = null;
                stringCommandText = null;
                objTransaction = null;
                objDataRow = null;
                objDatasetLastRecord = null;
            }
        }

        #region Attributes Mapping
        /// <summary>
        /// Builds the 38-slot parameter array for PCL1192A4.party_country from one t6 row.
        /// Parameters created without an explicit direction keep the default of Input. It returns
        /// null, with the status set, if a helper or the mapping itself fails.
        /// </summary>
        public OracleParameter[] PCL1192A4_PartyCountryR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is assigned before the try block. This keeps the out argument
            // assigned even when the catch path returns null.
            stringCommandText = "PCL1192A4.party_country";
            try
            {
                // Slots are filled in fixed bands: 1 to 5 here, then the reference band from 6,
                // then 21 to 23, then the audit band from 24, then 30 to 37. Slot 0 is filled
                // last.
                OracleParameter[] OraclParameters = new OracleParameter[38];

                #region CommonDetails
                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                OraclParameters[1].Value = stringInfo[1];

                OraclParameters[2] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                OraclParameters[2].Value = objDataRow["party_id"].ToString();

                OraclParameters[3] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                OraclParameters[3].Value = objDataRow["becty_id"].ToString();

                OraclParameters[4] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                OraclParameters[4].Value = objDataRow["host_sys_id"].ToString();

                OraclParameters[5] = new OracleParameter("p_valid_flag", OracleDbType.Varchar2);
                OraclParameters[5].Value = objDataRow["valid_flag"].ToString();
                #endregion

                #region ReferenceInfo
                // ReferenceFieldInfo receives the array and start index 6. The next slot this
                // method sets itself is 21, so 6 to 20 are left to that call.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                #endregion

                #region AuditTrial
                OraclParameters[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                OraclParameters[21].Value = objDataRow["delmark"].ToString();

                OraclParameters[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                OraclParameters[22].Value = "UNSEND";

                OraclParameters[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                OraclParameters[23].Value = "APPLICATION";

                // AuditTrialInfo starts filling at index 24. The next slot set here is 30, so 24
                // to 29 are left to that call.
                objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                #endregion

                #region SetDetails

                OraclParameters[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                OraclParameters[30].Value = "COLLABORATION";

                OraclParameters[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                OraclParameters[31].Value = "Y";

                OraclParameters[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                OraclParameters[32].Value = objDataRow["rowid"].ToString();

                // The procedure is told not to commit. The caller's transaction commits all rows
                // together once every save has succeeded.
                OraclParameters[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                OraclParameters[33].Value = "N";

                OraclParameters[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                OraclParameters[34].Direction = ParameterDirection.InputOutput;
                OraclParameters[34].Value = stringErrorCode;

                OraclParameters[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[35].Direction = ParameterDirection.InputOutput;
                OraclParameters[35].Value = stringErrorMsg;

                OraclParameters[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                OraclParameters[36].Direction = ParameterDirection.InputOutput;
                OraclParameters[36].Value = stringErrorDetails;

                // The row's one-character indicator, such as "I" or "U", is passed to the
                // procedure with a declared size of 1.
                OraclParameters[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                OraclParameters[37].Value = objDataRow["dml_indicator"].ToString();
                #endregion

                // The return-value parameter takes slot 0 even though it is created last.
                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS is set only after every slot has been built. The output array is null on
                // this path, so callers should not index into it.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return OraclParameters;
            }
            catch (Exception objException)
            {
                // Any exception while building the array, such as a column missing from the row,
                // ends here with a null return.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        // Read Data's for Last Record Updation
        public DataSet PCL1194A3_GetPartyTypeContractLastRecordR2V1(String stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] OraclParameters;
            DataSet objDataSet = new DataSet();
            try
            {
                // Reads the stored record for the save path. It uses the same procedure name as
                // the R1V1 reader but adds a sixth cursor, so it returns six result sets for
                // tables t1 to t6.
                objODBManager._stringCommand = "PCL1194A3.get_party_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots: the return value at 0, the two ids, the six cursors at 3 to 8,
                // then the module name and the error arguments at 9 to 12.
                OraclParameters = new OracleParameter[13];
                #region OraclParameters
                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                OraclParameters[1].Direction = ParameterDirection.Input;
                OraclParameters[1].Value = stringInfo[1];

                OraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                OraclParameters[2].Direction = ParameterDirection.Input;
                OraclParameters[2].Value = stringID;

                OraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                OraclParameters[3].Direction = ParameterDirection.InputOutput;

                OraclParameters[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                OraclParameters[4].Direction = ParameterDirection.InputOutput;

                OraclParameters[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                OraclParameters[5].Direction = ParameterDirection.InputOutput;

                OraclParameters[6] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 950);
                OraclParameters[6].Direction = ParameterDirection.InputOutput;

                OraclParameters[7] = new OracleParameter("p_cursor_4", OracleDbType.RefCursor, 950);
                OraclParameters[7].Direction = ParameterDirection.InputOutput;

                // The sixth cursor supplies the table that the save path renames t6, which
                // UpdatedRow compares on PARTY_ID.
                OraclParameters[8] = new OracleParameter("p_cursor_5", OracleDbType.RefCursor, 950);
                OraclParameters[8].Direction = ParameterDirection.InputOutput;

                OraclParameters[9] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                OraclParameters[9].Direction = ParameterDirection.Input;
                OraclParameters[9].Value = "COLLOBORATION";

                OraclParameters[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                OraclParameters[10].Direction = ParameterDirection.InputOutput;
                OraclParameters[10].Value = stringErrorCode;

                OraclParameters[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[11].Direction = ParameterDirection.InputOutput;
                OraclParameters[11].Value = stringErrorMsg;

                OraclParameters[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                OraclParameters[12].Direction = ParameterDirection.InputOutput;
                OraclParameters[12].Value = stringErrorDetails;

                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclParameters[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // The caller treats this result as usable only when stringStatus is "SUCCESS". The
                // caller then assumes six tables are present.
                objDataSet = objODBManager.GetDataAdapter(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception objException)
            {
                // Exceptions are turned into a status through objCommonFunction.Exception, and
                // null is returned. The save path then returns that status without opening its
                // connection.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the locals here does not affect the DataSet already returned to the
                // caller.
                OraclParameters = null;
                objDataSet = null;
                OraclParameters = null;
            }
        }
    }
}
