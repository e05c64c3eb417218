/*
 * Saves a party and its four child tables to Oracle in one transaction, taking the changes from a
 * five-table DataSet whose rows are flagged "I" or "U" in a DML indicator column. For an existing
 * party, the method first loads the last saved record and merges the caller's defaults into it.
 * Changed rows from the second and third arguments are merged, then saved table by table in index
 * order. The party table comes first, so that new database IDs from party inserts can be written
 * into the party_id of inserted child rows before those rows are saved. The shared database
 * manager is opened, given parameters, written through and disposed within a single call.
 */
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    #region " File INFORMATION "
    // File Name                       :- clsPartyTypeContract.cs
    // File Directory Path             :- CS\G8CLS.DataProvider.Collaboration
    #endregion

    #region " USING Statements "
    using System;
    using System.Collections.Specialized;
    using System.Data;
    using Evtaren.G8.DbManager;
    using Oracle.DataAccess.Client;
    #endregion

    /// <summary>
    /// Class Name          :- clsPartyTypeContract
    /// </summary>
    public partial class clsPartyTypeContract
    {
        #region " Initializing Variables "
        /// <summary>
        /// The object Ref :- objODBManager of type clsOracleDataBaseManager</summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// The object Ref :- objCommonFunction of type clsCommonFunction</summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// The private Variable :- Primary ID of type string</summary>
        string stringPrimaryID;
        /// <summary>
        /// The private Variable :- Error Code of type string</summary>
        string stringErrorCode;
        /// <summary>
        /// The private Variable :- Error Message of type string</summary>
        string stringErrorMsg;
        /// <summary>
        /// The private Variable :- Error Details of type string</summary>
        string stringErrorDetails;
        #endregion

        #region " Class Constructor and Destructor "
        /// <summary>
        /// Constructor Name      :- clsPartyTypeContract
        /// Function Name         :- clsPartyTypeContract
        /// </summary>
        public clsPartyTypeContract()
        {
            // Both helpers live as long as the instance, and every call uses them in the same
            // order: the manager's connection is opened, its OraclParameters is set before each
            // SaveData, and the connection is disposed at the end.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }// End of constructor - public clsPartyTypeContract()

        /// <summary>
        /// Destructor Name       :- ~clsPartyTypeContract
        /// Function Name         :- ~clsPartyTypeContract
        /// </summary>
        ~clsPartyTypeContract()
        {
        }//End of Destructor - ~clsPartyTypeContract()
        #endregion

        #region " Data Providers "

        /// <summary>
        /// Function Name         :- PCL1192_PartyTypeContractManipulationR1V1
        /// Return Type           :- string
        /// Arguments             :- 
        ///                 1)objDataSet of type DataSet
        ///                 2)objDatasetDefault of type DataSet
        ///                 3)stringInfo of type string[]
        ///                 4)stringStatus of type out string
        ///                 5)stringOutputResult of type out string[]
        /// </summary>
        public string PCL1192_PartyTypeContractManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataSet objLastRecord = null;
            DataRow objDataRow;
            // Maps the id that an inserted party row carried in the incoming data to the primary
            // ID that SaveData returned for it. For a single lookup value, each inserted t1 row
            // needs a distinct id, because NameValueCollection.Add joins the values of a repeated
            // key with commas.
            NameValueCollection objNameValueCollection = new NameValueCollection();
            string stringKey;
            // Holds the primary ID of the last party row inserted and is returned in
            // stringOutputResult[0]. It stays an empty string when no party row was inserted.
            string stringPrimaryIDEmpty = string.Empty;
            string stringDeclare;
            // Becomes true once any party row has been inserted, and gates the party_id remapping
            // in the child tables.
            bool boolKeyAvailable = false;

            // Assigned before any path can return, so the out array is set even when the lookup or
            // the connection fails.
            stringOutputResult = new string[3];

            try
            {
                    // Only the first row of t1 decides whether this is a new party. Any value
                    // other than "I", including "U" or an empty string, loads the existing record,
                    // and for an insert objLastRecord stays null.
                    if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                    {
                        // Loads the stored state of the party by its ID. UpdatedRow later compares
                        // rows against this snapshot, and on failure its status is returned as is.
                        objLastRecord = this.PCL1194A3_GetPartyTypeContractLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus == "SUCCESS")
                        {
                            // The lookup's tables are renamed to t1 to t5 in position order, so
                            // the names match the keys that UpdatedRow is given below. The method
                            // expects the lookup to return at least five tables.
                            objLastRecord.Tables[0].TableName = "t1";
                            objLastRecord.Tables[1].TableName = "t2";
                            objLastRecord.Tables[2].TableName = "t3";
                            objLastRecord.Tables[3].TableName = "t4";
                            objLastRecord.Tables[4].TableName = "t5";
                            // Adds the caller's default tables and columns into the loaded
                            // snapshot, so it carries every column the incoming rows can have.
                            objLastRecord.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                            // Drops whatever output the lookup wrote, so no stale values reach the
                            // caller on success.
                            stringOutputResult = new string[3];
                        }
                        else
                        {
                            return stringStatus;
                        }
                    }

                // With preserveChanges false, incoming rows overwrite default rows that share a
                // primary key, and other rows are appended. objDatasetDefault is then the working
                // set that the loop saves.
                objDatasetDefault.Merge(objDataSet, false);

                // The connection is opened only after the snapshot has been read, and the finally
                // block disposes it on every exit, including the early returns.
                objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult);
		     if(stringStatus != "SUCCESS")
		     {
		         return stringStatus;
		     }
		    
                // All SaveData calls below run under this transaction. Commit is reached only when
                // every row has saved with "SUCCESS".
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are walked by index, so the table at index 0 must be the party table. Its
                // inserts fill the ID map before any child table is read.
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    if (objDatasetDefault.Tables[i].Rows.Count > 0)
                    {
                        for (int j = 0; j < objDatasetDefault.Tables[i].Rows.Count; j++)
                        {
                            objDataRow = objDatasetDefault.Tables[i].Rows[j];

                            // Rows with an empty indicator are unchanged and are skipped entirely.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // The case chosen by the table index sets the key column for
                                // UpdatedRow and the parameter builder. A table at index 5 or
                                // above matches no case, so its rows are not saved.
                                switch (i)
                                {
                                    case 0:
                                        // For an update, UpdatedRow receives the row by ref with
                                        // the incoming data, the snapshot, the table name and the
                                        // key column, so it can rewrite the row before its
                                        // parameters are built.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objLastRecord, ref objDataRow, "t1", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }

                                        // Builds the Oracle parameters and the statement text
                                        // (stringDeclare) from the row, then assigns them to the
                                        // manager. SaveData reads them from there, so the two
                                        // steps must stay in this order.
                                        objODBManager.OraclParameters = PCL1192A0_Party(objDataRow, stringInfo, out stringDeclare, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        // This SaveData overload also returns the primary ID of
                                        // the saved party row, which the insert branch below uses.
                                        objODBManager.SaveData(stringDeclare, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        // Example: an inserted party row has id "-1" and SaveData
                                        // returns "5012". The map gets "-1" → "5012", and a child
                                        // row inserted with party_id "-1" is then saved with
                                        // "5012".
                                        if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValueCollection.Add(objDataRow["id"].ToString(), stringPrimaryID);
                                            stringPrimaryIDEmpty = stringPrimaryID;
                                            boolKeyAvailable = true;
                                        }

                                        break;
                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // In the second table, UpdatedRow matches rows on
                                            // PARTY_ROLE rather than ID.
                                            this.objCommonFunction.UpdatedRow(objDataSet, objLastRecord, ref objDataRow, "t2", "PARTY_ROLE", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }

                                        // Only inserted child rows are remapped. A party_id with
                                        // no entry in the map is kept as it is, so children of an
                                        // existing party still point at its stored ID.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolKeyAvailable)
                                        {
                                            stringKey = objDataRow["party_id"].ToString();
                                            if (objNameValueCollection[stringKey] != null)
                                            {
                                                objDataRow["party_id"] = objNameValueCollection[stringKey];
                                            }
                                        }

                                        objODBManager.OraclParameters = PCL1197A0_PartyRole(objDataRow, stringInfo, out stringDeclare, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        objODBManager.SaveData(stringDeclare, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;
                                    case 2:
                                         if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objLastRecord, ref objDataRow, "t3", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }

                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolKeyAvailable)
                                        {
                                            stringKey = objDataRow["party_id"].ToString();
                                            if (objNameValueCollection[stringKey] != null)
                                            {
                                                objDataRow["party_id"] = objNameValueCollection[stringKey];
                                            }
                                        }

                                        objODBManager.OraclParameters = PCL1194A0_PartyTypesR1V1(objDataRow, stringInfo, out stringDeclare, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        objODBManager.SaveData(stringDeclare, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;
                                    case 3:
                                          if (objDataRow["dml_indicator"].ToString() == "U")
                                          {
                                              this.objCommonFunction.UpdatedRow(objDataSet, objLastRecord, ref objDataRow, "t4", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                              if (stringStatus != "SUCCESS")
                                              {
                                                  return stringStatus;
                                              }
                                          }

                                          if (objDataRow["dml_indicator"].ToString() == "I" && boolKeyAvailable)
                                          {
                                              stringKey = objDataRow["party_id"].ToString();
                                              if (objNameValueCollection[stringKey] != null)
                                              {
                                                  objDataRow["party_id"] = objNameValueCollection[stringKey];
                                              }
                                          }

                                          objODBManager.OraclParameters = PCL1196A0_PartyContacts(objDataRow, stringInfo, out stringDeclare, out stringStatus, out stringOutputResult);
                                          if (stringStatus != "SUCCESS")
                                          {
                                              return stringStatus;
                                          }

                                          objODBManager.SaveData(stringDeclare, stringInfo, out stringStatus, out stringOutputResult);
                                          if (stringStatus != "SUCCESS")
                                          {
                                              return stringStatus;
                                          }

                                        break;
                                    case 4:
                                          if (objDataRow["dml_indicator"].ToString() == "U")
                                          {
                                              // In the fifth table, UpdatedRow matches rows on
                                              // REL_ID.
                                              this.objCommonFunction.UpdatedRow(objDataSet, objLastRecord, ref objDataRow, "t5", "REL_ID", stringInfo, out stringStatus, out stringOutputResult);
                                              if (stringStatus != "SUCCESS")
                                              {
                                                  return stringStatus;
                                              }
                                          }

                                          if (objDataRow["dml_indicator"].ToString() == "I" && boolKeyAvailable)
                                          {
                                              stringKey = objDataRow["party_id"].ToString();
                                              if (objNameValueCollection[stringKey] != null)
                                              {
                                                  objDataRow["party_id"] = objNameValueCollection[stringKey];
                                              }
                                          }

                                          objODBManager.OraclParameters = PCL1192A2_PartyRelations(objDataRow, stringInfo, out stringDeclare, out stringStatus, out stringOutputResult);
                                          if (stringStatus != "SUCCESS")
                                          {
                                              return stringStatus;
                                          }

                                          objODBManager.SaveData(stringDeclare, stringInfo, out stringStatus, out stringOutputResult);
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

                // Commits only after every changed row in every table has saved. At this point
                // stringStatus is always "SUCCESS", because each failure returned earlier.
                objTransaction.Commit();
                // Gives the caller the new party ID, or an empty string when the party was only
                // updated.
                stringOutputResult[0] = stringPrimaryIDEmpty;
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper sets stringStatus and stringOutputResult from the exception. The
                // method itself returns null here instead of a status string, so callers must read
                // the out status.
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs after every return and after the catch, so the connection is disposed
                // whether the save committed, failed on a status or threw.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                stringKey = null;
                stringPrimaryIDEmpty = null;
                stringDeclare = null;
                objTransaction = null;
                objDataRow = null;
                objLastRecord = null;
            }
			
        }
        #endregion
    }

}
