/*
 * Walks a party and its five child tables once per business unit and writes every changed row to
 * Oracle inside one transaction. The incoming rows are first merged into the defaults dataset; for
 * an existing party the stored version is loaded too and serves as the comparison base for update
 * rows. Each row goes to the parameter builder for its table, then to SaveData, always in that
 * order. A running party id and an old-to-new id map carry the generated party id from the party
 * row into child insert rows. A second walk repeats the saves for each deselected unit with
 * delmark set to "Y".
 */
using System;
using System.Linq;
using System.Data;
using Oracle.DataAccess.Client;
using System.Collections.Specialized;

using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        #region "Party Type Contract Manipulation"

        /// <summary>
        /// Saves one party record set for each business unit in stringBusinessUnits, then saves the
        /// same rows again with insert and update rows marked deleted for each unit in
        /// stringBusinessUnitsUnChecked. Returns the status string, or null when an exception is
        /// caught. On success stringOutputResult[0] holds the party id captured while saving the
        /// first business unit. stringInfo[1] is overwritten per business unit and restored in the
        /// finally block.
        /// </summary>
        public string PCL1192_PartyTypeContractManipulationR3V1(DataSet objDataSet,
                                    DataSet objDatasetDefault,
                                    string[] stringBusinessUnits,
                                    string[] stringBusinessUnitsUnChecked,
                                    string[] stringInfo,
                                    out string stringStatus,
                                    out string[] stringOutputResult)
        {
            // Assigned only once the connection has opened successfully. Early returns before that
            // point never touch it, and the finally block clears it.
            OracleTransaction objTrn;
            // Stays null unless the first party row is not an insert. In that case any update row
            // in a child table still reaches UpdatedRow, which then receives null as its
            // last-record dataset.
            DataSet objDatasetLastRecord = null;
            DataRow objDataRow;

            // Maps a party row's id, as saved, to the primary id that SaveData returned for it.
            // Only the unchecked pass reads it, to rewrite child party_id values.
            System.Collections.Specialized.NameValueCollection objNameValueCollection = new System.Collections.Specialized.NameValueCollection();
            string stringPrimaryKey;
            // Written in two ways: by the out parameter of PCL1192A0_PartyR3V1 and, after a party
            // insert, by the generated primary id. The next party row reads it to set the running
            // id in stringFinalBusinessUnit.
            string stringPartyIDAlreadyOnDB = string.Empty;
            string stringTableName;
            // Once set by any party insert, it stays true for the rest of the call. This includes
            // later business units and the whole unchecked pass, so child rewrites remain enabled
            // there.
            bool boo_PartyInserted = false;
            // The out parameter needs a value on every path. Almost every call below overwrites
            // it, and the success path replaces it again at the end.
            stringOutputResult = new string[3];

            int intCount;

            int intCounterView;

            // Initialised before the try block so the finally block always has a value to write
            // back into stringInfo[1].
            string stringPreviousBusinessUnit = "";
            // Despite its name, this holds a party id. It is the id that insert party rows and
            // child insert rows receive during the checked pass, and it is returned in
            // stringOutputResult[0].
            string stringFinalBusinessUnit = "";
            // An integer counter whose only use is to detect the first pass of the checked loop.
            // It is never reset, so only the first array element counts as the first unit.
            int stringCountLoop=0;
            // Compared with stringInfo[1] after a party insert, and passed to every
            // PCL1192A0_PartyR3V1 call in both passes.
            string stringFirstBusinessUnit = "";

            try
            {
                // Keep the caller's business unit so the finally block can put it back into
                // stringInfo[1], which the loops below overwrite for every unit.
                stringPreviousBusinessUnit = stringInfo[1];
                    

                // Only an existing party (any indicator other than "I" on the first party row) has
                // a stored version to compare against. For a new party objDatasetLastRecord stays
                // null.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The last stored record is fetched before the connection below is opened. A
                    // failed fetch returns its status before any transaction exists.
                    objDatasetLastRecord = PCL1194A3_GetPartyTypeContractLastRecordR2V1(objDataSet.Tables["t1"].Rows[0]["ID"].ToString(),
                                                                       stringInfo,
                                                                       out stringStatus,
                                                                       out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    { 
                        // The fetched tables are renamed to t1..t6 so they line up by name with
                        // the incoming tables and with the names passed to UpdatedRow in the
                        // switch below.
                        objDatasetLastRecord.Tables[0].TableName = "t1";
                        objDatasetLastRecord.Tables[1].TableName = "t2";
                        objDatasetLastRecord.Tables[2].TableName = "t3";
                        objDatasetLastRecord.Tables[3].TableName = "t4";
                        objDatasetLastRecord.Tables[4].TableName = "t5";
                        // The fetched dataset must hold at least six tables. With fewer, this
                        // indexing throws and the catch block makes the method return null.
                        objDatasetLastRecord.Tables[5].TableName = "t6";
                        // Merge with preserveChanges false and MissingSchemaAction.Add, so default
                        // rows and any columns missing from the stored tables are added to the
                        // last-record copy.
                        objDatasetLastRecord.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Clear whatever the fetch wrote into the output array so it cannot leak
                        // into the final result.
                        stringOutputResult = new string[3];
                    }
                    else return stringStatus;
                }

                // The incoming rows are merged into the default dataset. From here on only
                // objDatasetDefault is walked, so table order matters: index 0 is the party and
                // must come before the child tables 1 to 5 that take its id.
                objDatasetDefault.Merge(objDataSet, false);

                // Opened after both merges, so a merge exception reaches the catch block before
                // any connection or transaction exists. All later row reads come from
                // objDatasetDefault.
                objODBManager.OpenConnection(stringInfo,
                                       out stringStatus,
                                       out stringOutputResult);

                // A failed open returns before BeginTransaction, so objTrn is never used on this
                // path.
                if (stringStatus != "SUCCESS") return stringStatus;

                // All saves for every business unit, checked and unchecked, share this single
                // transaction. An early return skips Commit, so nothing is committed unless every
                // save succeeds.
                objTrn = objODBManager.objOraclConnection.BeginTransaction();

                // Each checked business unit repeats the full walk of every table. With two units,
                // the party row and every changed child row are each saved twice, once under each
                // unit code in stringInfo[1].
                foreach (string stringBad in stringBusinessUnits)
                {
                    // The first business unit in the array is remembered. Its inserted party id
                    // becomes the id handed back to the caller and the id written into the child
                    // rows.
                    if (stringCountLoop==0)
                    {
                        stringFirstBusinessUnit = stringBad;
                    }
                       // After the first iteration the counter is nonzero, so
                       // stringFirstBusinessUnit is fixed for the rest of the call.
                       stringCountLoop++;

                
                    // The old-to-new id map is rebuilt for every business unit. Only the last
                    // unit's map is still alive when the unchecked loop starts.
                    objNameValueCollection = new NameValueCollection();
                    // The current business unit is passed to every parameter builder and save call
                    // through stringInfo[1].
                    stringInfo[1] = stringBad;

                    // The table index restarts at 0 for every business unit, so the party table is
                    // always handled before its children within each unit.
                    intCount = 0;

                    // Tables are walked by position, not by name. The switch index 0..5 must match
                    // the party, role, type, contact, relation and country tables in that order,
                    // and any extra table is skipped by the switch.
                    while(intCount < objDatasetDefault.Tables.Count)
                    {
                        // An empty table is skipped without touching the switch. A table at index
                        // 6 or higher still has its rows walked, but no case matches it.
                        if (objDatasetDefault.Tables[intCount].Rows.Count > 0)
                        { 
                        intCounterView = 0;

                        // Rows are only read and edited, never added or removed, so the row count
                        // stays fixed during this index walk.
                        while (intCounterView < objDatasetDefault.Tables[intCount].Rows.Count)
                        { 
                            // The same DataRow objects are revisited for each business unit.
                            // Values written into them here, such as id, party_id and fields
                            // changed by UpdatedRow, carry into every later unit and into the
                            // unchecked pass.
                            objDataRow = objDatasetDefault.Tables[intCount].Rows[intCounterView];

                             // A row with an empty dml_indicator has no change and is not saved.
                             if (objDataRow["dml_indicator"].ToString() != "")
                             {
                                 // The case number is the table's position in objDatasetDefault
                                 // after the merge. The table's name plays no part in choosing the
                                 // case.
                                 switch (intCount)
                                 {
                                     #region "Party"

                                     case 0:

                                         // For an update, UpdatedRow is given the incoming
                                         // dataset, the stored last record and key column "ID". It
                                         // may change the row in place, which is why the row is
                                         // passed by ref.
                                         if (objDataRow["dml_indicator"].ToString() == "U")
                                         {
                                             // The row comes from objDatasetDefault, but the
                                             // incoming objDataSet and the stored last record are
                                             // what UpdatedRow receives for comparison, keyed on
                                             // table "t1".
                                             objCommonFunction.UpdatedRow(objDataSet,
                                                                      objDatasetLastRecord,
                                                                      ref objDataRow,
                                                                      "t1",
                                                                      "ID",
                                                                      stringInfo,
                                                                      out stringStatus,
                                                                      out stringOutputResult);

                                             // Any failed step returns here without committing.
                                             // The finally block still disposes the connection and
                                             // restores stringInfo[1].
                                             if (stringStatus != "SUCCESS") return stringStatus;


                                         }

                                        //below 3 lines only evauates the last party id, 
                                        //the party id which is already in the backend. it will then be saved onto 
                                        //other factors, eg... party role, contact, type.
                                         if (stringPartyIDAlreadyOnDB != "")
                                         {
                                             stringFinalBusinessUnit = stringPartyIDAlreadyOnDB;
                                         }

                                         // Only insert rows get their id replaced. Update rows
                                         // keep the id they came in with.
                                         if (objDataRow["dml_indicator"].ToString() == "I")
                                         {
                                             // Trace with checked units A and B and one party
                                             // insert row. In A the running id is still unset, and
                                             // the save returns 101, which becomes the running id.
                                             // In B, stringPartyIDAlreadyOnDB is 101, so the row
                                             // id becomes 101 before B's save.
                                             objDataRow["id"] = stringFinalBusinessUnit;
                                         }

                                         // PCL1192A0_PartyR3V1 also receives the first business
                                         // unit and returns, through stringPartyIDAlreadyOnDB, a
                                         // party id that the next business unit's pass uses to set
                                         // the running id.
                                         objODBManager.OraclParameters = PCL1192A0_PartyR3V1(objDataRow,
                                                                                             stringFirstBusinessUnit,
                                                                                             stringInfo,
                                                                                             out stringTableName,
                                                                                             out stringPartyIDAlreadyOnDB,
                                                                                             out stringStatus,
                                                                                             out stringOutputResult);
                                         // The builder stores its parameters on
                                         // objODBManager.OraclParameters and names the table.
                                         // SaveData runs right after with that table name; a
                                         // failed build returns before anything is saved.
                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         // This SaveData overload also returns the primary id
                                         // produced by the save. Only the party table uses it.
                                         objODBManager.SaveData(stringTableName,
                                                          out stringPrimaryID,
                                                          stringInfo,
                                                          out stringStatus,
                                                          out stringOutputResult);

                                         // stringPrimaryID is not declared in this method. Its
                                         // value comes from this SaveData call and is read just
                                         // below.
                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         // After an insert, the incoming row id is mapped to the
                                         // generated id, and boo_PartyInserted enables the id
                                         // rewrite for child rows. The status test here is always
                                         // true, because failure has already returned.
                                         if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                         {
                                             // The key is the row id after the rewrite above,
                                             // which is the running party id on the second and
                                             // later units. In the A and B trace, B's pass adds
                                             // 101 mapped to B's generated id.
                                             objNameValueCollection.Add(objDataRow["id"].ToString(), stringPrimaryID);
                                             stringPartyIDAlreadyOnDB = stringPrimaryID;
                                             boo_PartyInserted = true;

                                             //This lines mean that it should get the party id of the newly inserted row, to be inserted with other records.
                                             if (stringInfo[1] == stringFirstBusinessUnit)
                                             {
                                                 // Only the first unit's generated id becomes the
                                                 // running id. In the trace, B's save returns 102,
                                                 // which goes into the map and
                                                 // stringPartyIDAlreadyOnDB, while the running id
                                                 // stays 101 for B's children.
                                                 stringFinalBusinessUnit = stringPrimaryID;
                                                           
                                             }
                                         }

                                         // Control then moves to the next row of the party table,
                                         // or to table 1 once all party rows are done.
                                         break;

                                     #endregion "Party"

                                     #region "Party Role"

                                     case 1:

                                         // For the role table, UpdatedRow matches rows on
                                         // PARTY_ROLE, not ID. Each table uses its own key column.
                                         if (objDataRow["dml_indicator"].ToString() == "U")
                                         {
                                             objCommonFunction.UpdatedRow(objDataSet,
                                                                      objDatasetLastRecord,
                                                                      ref objDataRow,
                                                                      "t2",
                                                                      "PARTY_ROLE",
                                                                      stringInfo,
                                                                      out stringStatus,
                                                                      out stringOutputResult);

                                             if (stringStatus != "SUCCESS") return stringStatus;
                                         }

                                         // A child insert takes the party id only after a party
                                         // insert in this call has set boo_PartyInserted. Child
                                         // rows of an existing party keep their own party_id.
                                         if (objDataRow["dml_indicator"].ToString() == "I" && boo_PartyInserted)
                                         {
                                             // During the checked pass every child insert receives
                                             // the running id. Under unit B in the trace that is
                                             // still 101, the first unit's party id, not B's new
                                             // 102.
                                             objDataRow["party_id"] = stringFinalBusinessUnit;
                                         }
                                         // The role builder has no business-unit argument. Any
                                         // per-unit value it needs has to come from stringInfo[1].
                                         objODBManager.OraclParameters = PCL1197A0_PartyRole(objDataRow,
                                                                                             stringInfo,
                                                                                             out stringTableName,
                                                                                             out stringStatus,
                                                                                             out stringOutputResult);
                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         // Child tables use the SaveData overload without a
                                         // primary id output, so their generated keys are not
                                         // kept.
                                         objODBManager.SaveData(stringTableName,
                                                          stringInfo,
                                                          out stringStatus,
                                                          out stringOutputResult);

                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         break;

                                     #endregion "Party Role"

                                     #region "Party Type"

                                     // Party type rows are compared on ID in table "t3" and
                                     // otherwise follow the same steps as the role case.
                                     case 2:

                                         if (objDataRow["dml_indicator"].ToString() == "U")
                                         {
                                             objCommonFunction.UpdatedRow(objDataSet,
                                                                      objDatasetLastRecord,
                                                                      ref objDataRow,
                                                                      "t3",
                                                                      "ID",
                                                                      stringInfo,
                                                                      out stringStatus,
                                                                      out stringOutputResult);

                                             if (stringStatus != "SUCCESS") return stringStatus;
                                         }

                                         if (objDataRow["dml_indicator"].ToString() == "I" && boo_PartyInserted)
                                         {
                                            objDataRow["party_id"] = stringFinalBusinessUnit;

                                         }

                                         // Rows marked "D" skip both the UpdatedRow call and the
                                         // party_id rewrite and go straight to the builder.
                                         objODBManager.OraclParameters = PCL1194A0_PartyTypesR1V1(objDataRow,
                                                                                             stringInfo,
                                                                                             out stringTableName,
                                                                                             out stringStatus,
                                                                                             out stringOutputResult);
                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         objODBManager.SaveData(stringTableName,
                                                          stringInfo,
                                                          out stringStatus,
                                                          out stringOutputResult);

                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         break;

                                     #endregion "Party Type"

                                     #region "Party Contact"

                                     // Contact rows follow the same update, rewrite, build and
                                     // save sequence, keyed on ID in table "t4".
                                     case 3:

                                         if (objDataRow["dml_indicator"].ToString() == "U")
                                         {
                                             objCommonFunction.UpdatedRow(objDataSet,
                                                                      objDatasetLastRecord,
                                                                      ref objDataRow,
                                                                      "t4",
                                                                      "ID",
                                                                      stringInfo,
                                                                      out stringStatus,
                                                                      out stringOutputResult);

                                             if (stringStatus != "SUCCESS") return stringStatus;
                                         }

                                         if (objDataRow["dml_indicator"].ToString() == "I" && boo_PartyInserted)
                                         {
                                           objDataRow["party_id"] = stringFinalBusinessUnit;
                                        }

                                         // Builder and save failures are checked separately, so a
                                         // failed build never reaches SaveData.
                                         objODBManager.OraclParameters = PCL1196A0_PartyContacts(objDataRow,
                                                                                             stringInfo,
                                                                                             out stringTableName,
                                                                                             out stringStatus,
                                                                                             out stringOutputResult);
                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         objODBManager.SaveData(stringTableName,
                                                          stringInfo,
                                                          out stringStatus,
                                                          out stringOutputResult);

                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         break;

                                     #endregion "Party Contact"

                                     #region "Party Relation"

                                     // Relation rows are matched for updates on REL_ID in table
                                     // "t5".
                                     case 4:

                                         if (objDataRow["dml_indicator"].ToString() == "U")
                                         {
                                             objCommonFunction.UpdatedRow(objDataSet,
                                                                      objDatasetLastRecord,
                                                                      ref objDataRow,
                                                                      "t5",
                                                                      "REL_ID",
                                                                      stringInfo,
                                                                      out stringStatus,
                                                                      out stringOutputResult);

                                             if (stringStatus != "SUCCESS") return stringStatus;
                                         }

                                         if (objDataRow["dml_indicator"].ToString() == "I" && boo_PartyInserted)
                                         {
                                            objDataRow["party_id"] = stringFinalBusinessUnit;
                                         }

                                         // When boo_PartyInserted is set, only party_id is
                                         // rewritten for a relation insert. Other id-like columns
                                         // in the row are left as they are.
                                         objODBManager.OraclParameters = PCL1192A2_PartyRelations(objDataRow,
                                                                                             stringInfo,
                                                                                             out stringTableName,
                                                                                             out stringStatus,
                                                                                             out stringOutputResult);
                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         objODBManager.SaveData(stringTableName,
                                                          stringInfo,
                                                          out stringStatus,
                                                          out stringOutputResult);

                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         break;

                                     #endregion "Party Relation"

                                     #region "Party Country"

                                     case 5:

                                         if (objDataRow["dml_indicator"].ToString() == "U")
                                         {
                                             // The country table's comparison key is PARTY_ID.
                                             // That column is only rewritten for insert rows,
                                             // never for the update rows this call handles.
                                             objCommonFunction.UpdatedRow(objDataSet,
                                                                      objDatasetLastRecord,
                                                                      ref objDataRow,
                                                                      "t6",
                                                                      "PARTY_ID",
                                                                      stringInfo,
                                                                      out stringStatus,
                                                                      out stringOutputResult);

                                             if (stringStatus != "SUCCESS") return stringStatus;
                                         }

                                         if (objDataRow["dml_indicator"].ToString() == "I" && boo_PartyInserted)
                                         {
                                            objDataRow["party_id"] = stringFinalBusinessUnit;
                                         }

                                         // Country is the last case. Rows in any table past index
                                         // 5 fall through the switch and are never saved.
                                         objODBManager.OraclParameters = PCL1192A4_PartyCountryR1V1(objDataRow,
                                                                                             stringInfo,
                                                                                             out stringTableName,
                                                                                             out stringStatus,
                                                                                             out stringOutputResult);

                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         objODBManager.SaveData(stringTableName,
                                                          stringInfo,
                                                          out stringStatus,
                                                          out stringOutputResult);

                                         if (stringStatus != "SUCCESS") return stringStatus;

                                         break;

                                         #endregion "Party Country"
                                 }

                             }

                             // The row index advances for every row, including rows with an empty
                             // dml_indicator and rows in tables the switch does not cover.
                             intCounterView++;

                        }
                     }

                    // Table index advances after all of this table's rows are done. The outer
                    // while ends once every table in objDatasetDefault has been visited.
                    intCount++;

                }

                }

                // A null or empty unchecked list skips this whole pass. The parameter is reused to
                // hold the unchecked list from here on.
                if(stringBusinessUnitsUnChecked!=null)
                { 
                    // Together with the null check, this means a null or empty unchecked array
                    // goes straight to the commit.
                    if (stringBusinessUnitsUnChecked.Length > 0)
                    {
                        // Reassigning the parameter changes only this method's local reference.
                        // The caller's stringBusinessUnits array is left untouched.
                        stringBusinessUnits = stringBusinessUnitsUnChecked;

                        foreach (string stringBad in stringBusinessUnits)
                        {
                            // Same table and row walk as above, but under each unchecked business
                            // unit. The rows still hold the values written during the checked
                            // pass, including replaced ids.
                            stringInfo[1] = stringBad;

                            // Each unchecked unit walks every table from the start, just as the
                            // checked loop does.
                            intCount = 0;

                            // The id map is not rebuilt in this pass. Entries added by party
                            // inserts here accumulate on top of the last checked unit's map.
                            while (intCount < objDatasetDefault.Tables.Count)
                            {
                                if (objDatasetDefault.Tables[intCount].Rows.Count > 0)
                                {
                                    intCounterView = 0;

                                    while (intCounterView < objDatasetDefault.Tables[intCount].Rows.Count)
                                    {
                                        // These rows already carry the changes made in the checked
                                        // pass, such as party ids rewritten to the running id and
                                        // fields adjusted by UpdatedRow.
                                        objDataRow = objDatasetDefault.Tables[intCount].Rows[intCounterView];

                                        if (objDataRow["dml_indicator"].ToString() != "")
                                        {
                                            // The row's own delmark is saved here so it can be put
                                            // back once the builder has read the "Y". The next
                                            // unchecked unit then starts from the original value.
                                            object objDelMark = objDataRow["delmark"];
                                            // Unlike the checked pass, this walk makes no
                                            // UpdatedRow call for update rows. They are saved with
                                            // the contents they hold after the checked pass.
                                            switch (intCount)
                                            {
                                                #region "Party"

                                                // No id rewrite happens for the party row here. An
                                                // insert row keeps the id written into it during the
                                                // checked pass.
                                                case 0:

                                                    // For unchecked units an insert or update row is
                                                    // saved with delmark "Y", which marks it deleted
                                                    // for that business unit. Delete rows go as they
                                                    // are.
                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = "Y";

                                                    // This call overwrites stringPartyIDAlreadyOnDB
                                                    // again through its out parameter, just as in the
                                                    // checked pass.
                                                    objODBManager.OraclParameters = PCL1192A0_PartyR3V1(objDataRow,
                                                                                                        stringFirstBusinessUnit,
                                                                                                        stringInfo,
                                                                                                        out stringTableName,
                                                                                                        out stringPartyIDAlreadyOnDB,
                                                                                                        out stringStatus,
                                                                                                        out stringOutputResult);
                                                    // Restored right after the builder runs and before
                                                    // the status check, so the row gets its original
                                                    // delmark back even when the build fails. SaveData
                                                    // then relies on the parameters already built with
                                                    // "Y".
                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = objDelMark;
                                                    if (stringStatus != "SUCCESS") return stringStatus;

                                                    // The party save under an unchecked unit also
                                                    // returns a primary id. The code below reads it only
                                                    // for insert rows.
                                                    objODBManager.SaveData(stringTableName,
                                                                     out stringPrimaryID,
                                                                     stringInfo,
                                                                     out stringStatus,
                                                                     out stringOutputResult);

                                                    if (stringStatus != "SUCCESS") return stringStatus;

                                                    // A party insert here extends the map and leaves the
                                                    // running id and the returned id unchanged, since
                                                    // that id is set only from the first checked unit.
                                                    if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                                    {
                                                        // With the A and B trace, the party row id is still
                                                        // 101, and that key already holds B's id from the
                                                        // last checked unit.
                                                        objNameValueCollection.Add(objDataRow["id"].ToString(), stringPrimaryID);
                                                        stringPartyIDAlreadyOnDB = stringPrimaryID;
                                                        boo_PartyInserted = true;
                                                    }

                                                    break;

                                                #endregion "Party"

                                                #region "Party Role"

                                                case 1:

                                                    // The delmark-to-"Y" and restore pattern from the
                                                    // party case repeats for every child table in this
                                                    // pass.
                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = "Y";

                                                    // Here the child party_id is swapped through the id
                                                    // map instead of the running id. A key missing from
                                                    // the map leaves the row unchanged.
                                                    if (objDataRow["dml_indicator"].ToString() == "I" && boo_PartyInserted)
                                                    {
                                                        // In the trace, a child insert arrives with party_id
                                                        // 101 from the checked pass. The lookup on "101"
                                                        // replaces it with whatever the map holds under that
                                                        // key.
                                                        stringPrimaryKey = objDataRow["party_id"].ToString();
                                                        if (objNameValueCollection[stringPrimaryKey] != null)
                                                            objDataRow["party_id"] = objNameValueCollection[stringPrimaryKey];
                                                    }

                                                    // The builder reads delmark "Y" for insert and
                                                    // update rows. The save itself runs after delmark
                                                    // has been restored.
                                                    objODBManager.OraclParameters = PCL1197A0_PartyRole(objDataRow,
                                                                                                        stringInfo,
                                                                                                        out stringTableName,
                                                                                                        out stringStatus,
                                                                                                        out stringOutputResult);
                                                    // Restoring before the status check leaves the row
                                                    // unchanged even when this unit's build fails and
                                                    // the method returns.
                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = objDelMark;
                                                    if (stringStatus != "SUCCESS") return stringStatus;

                                                    objODBManager.SaveData(stringTableName,
                                                                     stringInfo,
                                                                     out stringStatus,
                                                                     out stringOutputResult);

                                                    if (stringStatus != "SUCCESS") return stringStatus;


                                                    break;

                                                #endregion "Party Role"

                                                #region "Party Type"

                                                // Party type rows in the unchecked pass follow the
                                                // same mark, map, build, restore and save steps as
                                                // the role rows.
                                                case 2:

                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = "Y";

                                                    // Without a prior party insert in this call, child
                                                    // inserts keep their own party_id in this pass as
                                                    // well.
                                                    if (objDataRow["dml_indicator"].ToString() == "I" && boo_PartyInserted)
                                                    {
                                                        stringPrimaryKey = objDataRow["party_id"].ToString();
                                                        if (objNameValueCollection[stringPrimaryKey] != null)
                                                            objDataRow["party_id"] = objNameValueCollection[stringPrimaryKey];

                                                    }

                                                    // Table name and parameters come from the same
                                                    // builder the checked pass uses. Only delmark and
                                                    // the mapped party_id differ here.
                                                    objODBManager.OraclParameters = PCL1194A0_PartyTypesR1V1(objDataRow,
                                                                                                        stringInfo,
                                                                                                        out stringTableName,
                                                                                                        out stringStatus,
                                                                                                        out stringOutputResult);
                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = objDelMark;
                                                    if (stringStatus != "SUCCESS") return stringStatus;

                                                    objODBManager.SaveData(stringTableName,
                                                                     stringInfo,
                                                                     out stringStatus,
                                                                     out stringOutputResult);

                                                    if (stringStatus != "SUCCESS") return stringStatus;


                                                    break;

                                                #endregion "Party Type"

                                                #region "Party Contact"

                                                // Contact rows follow the same mark, map, build,
                                                // restore and save steps.
                                                case 3:

                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = "Y";

                                                    if (objDataRow["dml_indicator"].ToString() == "I" && boo_PartyInserted)
                                                    {
                                                        stringPrimaryKey = objDataRow["party_id"].ToString();
                                                        if (objNameValueCollection[stringPrimaryKey] != null)
                                                            objDataRow["party_id"] = objNameValueCollection[stringPrimaryKey];

                                                    }



                                                    // A failed build returns without committing, and the
                                                    // finally block restores stringInfo[1] to the
                                                    // caller's unit.
                                                    objODBManager.OraclParameters = PCL1196A0_PartyContacts(objDataRow,
                                                                                                        stringInfo,
                                                                                                        out stringTableName,
                                                                                                        out stringStatus,
                                                                                                        out stringOutputResult);
                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = objDelMark;
                                                    if (stringStatus != "SUCCESS") return stringStatus;

                                                    objODBManager.SaveData(stringTableName,
                                                                     stringInfo,
                                                                     out stringStatus,
                                                                     out stringOutputResult);

                                                    if (stringStatus != "SUCCESS") return stringStatus;


                                                    break;

                                                #endregion "Party Contact"

                                                #region "Party Relation"

                                                // Relation rows are handled the same way. Only
                                                // party_id goes through the map; REL_ID and other
                                                // columns keep their values from the checked pass.
                                                case 4:

                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = "Y";

                                                    if (objDataRow["dml_indicator"].ToString() == "I" && boo_PartyInserted)
                                                    {
                                                        stringPrimaryKey = objDataRow["party_id"].ToString();
                                                        if (objNameValueCollection[stringPrimaryKey] != null)
                                                            objDataRow["party_id"] = objNameValueCollection[stringPrimaryKey];

                                                    }



                                                    objODBManager.OraclParameters = PCL1192A2_PartyRelations(objDataRow,
                                                                                                        stringInfo,
                                                                                                        out stringTableName,
                                                                                                        out stringStatus,
                                                                                                        out stringOutputResult);
                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = objDelMark;
                                                    if (stringStatus != "SUCCESS") return stringStatus;

                                                    objODBManager.SaveData(stringTableName,
                                                                     stringInfo,
                                                                     out stringStatus,
                                                                     out stringOutputResult);

                                                    if (stringStatus != "SUCCESS") return stringStatus;


                                                    break;

                                                #endregion "Party Relation"

                                                #region "Party Country"

                                                // Country rows are the last table the switch handles
                                                // in this pass.
                                                case 5:

                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = "Y";

                                                    if (objDataRow["dml_indicator"].ToString() == "I" && boo_PartyInserted)
                                                    {
                                                        stringPrimaryKey = objDataRow["party_id"].ToString();
                                                        if (objNameValueCollection[stringPrimaryKey] != null)
                                                            objDataRow["party_id"] = objNameValueCollection[stringPrimaryKey];

                                                    }

                                                    // A delete row reaches this builder with its delmark
                                                    // unchanged, since only insert and update rows are
                                                    // switched to "Y".
                                                    objODBManager.OraclParameters = PCL1192A4_PartyCountryR1V1(objDataRow,
                                                                                                        stringInfo,
                                                                                                        out stringTableName,
                                                                                                        out stringStatus,
                                                                                                        out stringOutputResult);
                                                    // Restored here as well before the status check, so
                                                    // a failure leaves the row's original delmark in
                                                    // place.
                                                    if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = objDelMark;

                                                    if (stringStatus != "SUCCESS") return stringStatus;

                                                    objODBManager.SaveData(stringTableName,
                                                                     stringInfo,
                                                                     out stringStatus,
                                                                     out stringOutputResult);

                                                    if (stringStatus != "SUCCESS") return stringStatus;


                                                    break;

                                                #endregion "Party Country"
                                            }

                                        }

                                        // Advances past rows with no indicator too, so every row
                                        // of the table is looked at once per unchecked unit.
                                        intCounterView++;

                                    }
                                }

                                // Moves on to the next table. When all tables are done, the loop
                                // takes the next unchecked unit.
                                intCount++;

                            } 
                        }
                    }
                }
                // Commit is reached only when every save for every business unit has returned
                // SUCCESS.
                objTrn.Commit();

                // After a successful commit the output array is replaced, so only the first
                // business unit's inserted party id is returned in slot 0.
                if (stringStatus == "SUCCESS")
                {
                    // Every failing status has already returned, so this condition always holds
                    // here. The new array drops whatever the last SaveData or builder wrote into
                    // the output.
                    stringOutputResult = new string[3];
                    // In the A and B trace this is 101. When no party insert happened in the first
                    // checked unit, it holds the value taken from stringPartyIDAlreadyOnDB, or it
                    // stays empty if that was never set.
                    stringOutputResult[0] = stringFinalBusinessUnit;
                }

                // At this point the status is always "SUCCESS", since every other value has
                // already returned earlier.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The exception is logged through the common handler, which sets stringStatus and
                // stringOutputResult. The method itself returns null, so callers have to treat
                // null as failure.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                // The exception's details reach the caller only through the stringStatus and
                // stringOutputResult values that the common handler sets.
                objException = null;
                // A null return differs from every status string returned above, so callers can
                // tell an exception apart from a reported failure.
                return null;
            }
            finally
            {
                // The connection is disposed on every path, including the early status returns.
                objODBManager.DisposeConnection(stringInfo);

                // Clearing these locals has no effect outside the method. Only the stringInfo[1]
                // restore below changes state the caller can see.
                objNameValueCollection = null;
                stringPrimaryKey = null;
                stringPartyIDAlreadyOnDB = null;
                stringTableName = null;
                // Put back the caller's business unit. The loops above overwrote stringInfo[1]
                // with each business unit in turn.
                stringInfo[1] = stringPreviousBusinessUnit;
                objTrn = null;
                objDataRow = null;
                objDatasetLastRecord = null;

            }
        }

        #endregion "Party Type Contract Manipulation"
    }
}
