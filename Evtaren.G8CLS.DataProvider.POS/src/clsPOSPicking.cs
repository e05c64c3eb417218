/*
 * Saves picking records made of a header table, an item table and an item detail table, reads them
 * back, and wraps a set of single stored procedure calls that each return a status text, some
 * output values or a data set. POP0501_POSPickingManipulationR1V1 drives a save. For any header
 * that is not an insert it first reads the stored record. It then merges the client delta into a
 * default data set and walks the tables in index order, building parameters with one builder per
 * table and saving each changed row inside one transaction. A successful header insert records the
 * key the save returned, so that inserted child rows carrying the client-side pil_id are relinked
 * to it. Every method works through one shared database manager.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System.Collections.Specialized;

namespace Evtaren.G8CLS.DataProvider.POS
    {
    /// <summary>
    /// An instance holds one database manager, one common-function helper and the error fields that
    /// seed the InputOutput error parameters. Each method fills its own parameter array, and the
    /// retrieval and routine methods set the manager's command text just before the call that runs
    /// it.
    /// </summary>
    public class clsPOSPicking
        {
        #region "Global "
        //Global variable
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Receives the key returned by the SaveData overload that has an out parameter. The
        /// manipulation method reads it after each save, and all three builders also place it in
        /// their Output p_id slot.
        /// </summary>
        string stringPrimaryID ;
        /// <summary>
        /// These three values are given to the p_error_code, p_error_msg and p_error_details
        /// parameters as their starting values. Those parameters are InputOutput, so the procedures
        /// can send text back through them.
        /// </summary>
        string stringErrorCode ;
        string stringErrorMsg ;
        string stringErrorDetails ;
        /// <summary>
        /// Supplies the shared helpers used throughout: sequence generation, date conversion, audit
        /// column filling, reconciliation of updated rows with stored ones, and the exception
        /// handler that sets status and output whenever a method catches an exception.
        /// </summary>
        clsCommonFunction objCommonFunction;
        #endregion
        #region "Constructor and Finalizer"

        //constructor
        public clsPOSPicking()
            {
            // Both helpers are created per instance, so two clsPOSPicking objects each get their
            // own manager and their own connection handling.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
            }

        //finalizer

        ~clsPOSPicking()
            {
            }
        #endregion

        #region "User Methods"
        #endregion

        #region "Dropdown (Reterieval)"
        #endregion

        #region "List View "
        #endregion

        #region "List Control (Delete)"
        #endregion

        #region "Case Functions for Details view "

        /// <summary>
        /// Saves a picking delta as header (t1), items (t2) and item details (t3), and returns the
        /// status, or null when an exception is caught. The first row of objDataset's t1 decides
        /// the path: any indicator other than "I" loads the stored record first. On success the
        /// output array holds one element: the key of the header inserted in this call, or
        /// otherwise the key left by the last save.
        /// </summary>
        public string POP0501_POSPickingManipulationR1V1(DataSet objDataset, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
            // Maps a header's client-side pil_id to the key its save returned. For example, a
            // header sent with pil_id "A" whose save returns "100" adds the pair "A" to "100". An
            // inserted item that also carries pil_id "A" is then saved with "100", while one
            // carrying "B" keeps "B".
            NameValueCollection nvc = new NameValueCollection();
            string stringCommandText;
            // Holds the text returned by the most recent SaveData call. Only the header case
            // compares it with "SUCCESS"; the child cases rely on stringStatus alone.
            string execute = "";
            // Set only when a header insert succeeds. It takes priority over stringPrimaryID when
            // the result is built, because the child saves overwrite that field after the header
            // save.
            string stringParentID = "";
            string update = "";
            stringOutputResult = new string[3];
            bool tableInsertFlag = true;
            // Becomes true after a header insert succeeds. Until then, inserted child rows keep
            // the pil_id they were sent with and nvc is not consulted.
            bool flagInsert = false;
            OracleTransaction objOraclTransAction = null;
            DataRow tempRow;
            int iTable;
            int iRow;
            // Stays null on the insert path; only the non-insert path fills it, and UpdatedRow
            // then receives it as the stored record.
            DataSet objDatasetExisting = null;
            try
                {
                    //Load Last Inserted and Updated Details from Database
                    //Logic: If non-editable condition then Load Last updated Details
                    //       other wise orginial Details
                    if (objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                       {
                        // Looks up the stored record by the header's PIL_ID, sending null for
                        // p_trans_id. This happens before the connection below is opened, since
                        // the lookup goes through the manager on its own.
                        objDatasetExisting = PLO0501C1_POSPickingLastRecordR1V1(objDataset.Tables["t1"].Rows[0]["PIL_ID"].ToString(), null, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed lookup ends the save before any connection is opened or any row
                        // is written, returning the status the lookup left.
                        if (stringStatus == "SUCCESS")
                            {
                            // The stored tables are renamed in the order the lookup returns them,
                            // so UpdatedRow's lookups by "t1", "t2" and "t3" find them by name.
                            // Only three tables are renamed because the lookup declares three
                            // cursors.
                            objDatasetExisting.Tables[0].TableName = "t1";
                            objDatasetExisting.Tables[1].TableName = "t2";
                            objDatasetExisting.Tables[2].TableName = "t3";
                            // MissingSchemaAction.Add brings in any table or column of the
                            // defaults that the stored set lacks, so the stored set ends up with
                            // every table and column the default set has.
                            objDatasetExisting.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                            // The lookup wrote into the output array, so a fresh empty one is put
                            // in place before the save continues.
                            stringOutputResult = new string[3];
                        }
                        else
                            {
                            return stringStatus;
                            }
                       }
                       // The delta's rows are merged into the default set with preserveChanges
                       // false. The loop below walks this merged default set, not the raw delta,
                       // so the default set's table order is the save order.
                       objDatasetDefault.Merge(objDataset, false);

                    //OPEN CONNECTION
                      objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                      // If the connection cannot be opened, the save stops with that status and
                      // nothing has been written yet.
                      if (stringStatus != "SUCCESS")
                         {
                        return stringStatus;
                         }
                      // Begin Transaction
                      objOraclTransAction = objODBManager.objOraclConnection.BeginTransaction();

                    //ITERATE ALL TABLE ONE BY ONE
                     for (iTable = 0; iTable < objDatasetDefault.Tables.Count; iTable++)
                        {
                        //ITERATE ALL ROWS IN A TABLE ONE BY ONE
                        if (objDatasetDefault.Tables[iTable].Rows.Count > 0 && tableInsertFlag == true)
                           {
                           // Rows are visited in the order they sit in the table; no sort column
                           // is applied for any table here.
                           for (iRow = 0; iRow < objDatasetDefault.Tables[iTable].Rows.Count; iRow++)
                              {

                              // tempRow is passed by ref to UpdatedRow below, so after that call
                              // it may refer to a different row than the one read here, and the
                              // builders save whatever row it then holds.
                              tempRow = objDatasetDefault.Tables[iTable].Rows[iRow];
                              // A row with an empty dml_indicator is unchanged and is not saved.
                              // Any non-empty value reaches the case for its table, where only "U"
                              // and "I" get extra handling before the builder and save run.
                              if ((tempRow["dml_indicator"].ToString() != "") && tableInsertFlag == true)
                                 {
                                # region "switch"
                                  // Only table indexes 0, 1 and 2 have a case. Rows of any further
                                  // table in the merged set match no case and are not saved. The
                                  // header must be at index 0 so its insert fills nvc before the
                                  // child cases read it.
                                  switch (iTable)
                                  {
                                        //--->>>> Save Data into Header Table
                                        case 0:
                                               //If record is updated the find the last updated in Audit Trail table
                                               if (tempRow["dml_indicator"].ToString() == "U")
                                               {
                                               // An updated header row is handed to UpdatedRow
                                               // together with the delta, the stored set, the table
                                               // name "t1" and the key column PIL_ID. A non-success
                                               // status from it ends the save before the builder
                                               // runs.
                                               objCommonFunction.UpdatedRow(objDataset, objDatasetExisting, ref tempRow, "t1", "PIL_ID", stringInfo, out stringStatus, out stringOutputResult);
                                               if (stringStatus != "SUCCESS")
                                                  {
                                                  return stringStatus;
                                                  }
                                               }

                                               // The builder returns the parameter array and the
                                               // procedure name through stringCommandText. It
                                               // returns null whenever it stops early, and the
                                               // status it leaves is what the next check tests.
                                               objODBManager.OraclParameters = PLO0501C0_POSPickingR1V1(tempRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                               if (stringStatus != "SUCCESS")
                                                {
                                                   return stringStatus;
                                                }
                                               // This SaveData overload also returns a key through
                                               // stringPrimaryID. For an inserted header that key
                                               // is what nvc and stringParentID record below.
                                               execute = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                               if (stringStatus != "SUCCESS")
                                                {
                                                   return stringStatus;
                                                 }
                                              // Only a successful header insert records a mapping.
                                              // An updated header leaves nvc and flagInsert
                                              // untouched, so its child rows keep the pil_id they
                                              // carry.
                                              if ((execute == "SUCCESS") && (tempRow["dml_indicator"].ToString() == "I"))
                                                   {
                                                   // The key is the row's own pil_id as sent, not the
                                                   // sequence value the builder placed in p_pil_id.
                                                   // Inserted child rows are matched against this sent
                                                   // value in the cases below.
                                                   nvc.Add(tempRow["pil_id"].ToString(), stringPrimaryID);
                                                   // Kept apart from stringPrimaryID because every
                                                   // child save below writes a new value into that
                                                   // field.
                                                   stringParentID = stringPrimaryID;
                                                   tableInsertFlag = true;
                                                   flagInsert = true;
                                                   }

                                               break;
                                        case 1:
                                               //If record is updated the find the last updated in Audit Trail table
                                               if (tempRow["dml_indicator"].ToString() == "U")
                                                  {
                                                  // Updated item rows are reconciled with the stored
                                                  // items in table "t2", matched on the PILI_ID
                                                  // column; a non-success status ends the save.
                                                  objCommonFunction.UpdatedRow(objDataset, objDatasetExisting, ref tempRow, "t2", "PILI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                  if (stringStatus != "SUCCESS")
                                                     {
                                                     return stringStatus;
                                                     }

                                                  }
                                              // Relinking applies only to inserted items, and only
                                              // after a header insert in this call. For an
                                              // existing header the item's pil_id is saved as
                                              // sent.
                                              if (tempRow["dml_indicator"].ToString() == "I" && flagInsert == true)
                                                    {
                                                    update = tempRow["pil_id"].ToString();
                                                    // A null lookup means the item's pil_id is not a
                                                    // client-side header id from this call, so the value
                                                    // is left unchanged.
                                                    if (nvc[update] != null)
                                                       {
                                                       tempRow["pil_id"] = nvc[update];
                                                       }
                                                    }

                                              // The item builder reads the row after any
                                              // relinking, so for a relinked item p_pil_id carries
                                              // the key returned by the header save.
                                              objODBManager.OraclParameters = PLO0501C2_POSPickingItemsR1V1(tempRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                              if (stringStatus != "SUCCESS")
                                              {
                                                   return stringStatus;
                                              }

                                              // This save also uses the out overload, so
                                              // stringPrimaryID now holds the key returned for
                                              // this item rather than the header's key.
                                              execute = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                              if (stringStatus != "SUCCESS")
                                              {
                                                   return stringStatus;
                                              }

                                               break;
                                               //--->>>> Save Data into Child Table 2
                                        case 2:
                                               //If record is updated the find the last updated in Audit Trail table
                                                if (tempRow["dml_indicator"].ToString() == "U")
                                                    {
                                                    // Updated detail rows are reconciled with the stored
                                                    // details in table "t3", matched on the PILID_ID
                                                    // column.
                                                    objCommonFunction.UpdatedRow(objDataset, objDatasetExisting, ref tempRow, "t3", "PILID_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                       {
                                                        return stringStatus;
                                                       }
                                                    }

                                                   // Details follow the same relinking rule as items:
                                                   // only inserted rows, only after a header insert in
                                                   // this call, and only when the pil_id is a mapped
                                                   // client-side id.
                                                   if (tempRow["dml_indicator"].ToString() == "I" && flagInsert == true)
                                                    {
                                                     update = tempRow["pil_id"].ToString();
                                                     if (nvc[update] != null)
                                                     {
                                                       tempRow["pil_id"] = nvc[update];
                                                     }
                                                    }

                                                    // The detail builder is given the row after
                                                    // relinking. Its pili_id is taken from the row as
                                                    // sent; no mapping is applied to that column, since
                                                    // nvc holds only header ids.
                                                    objODBManager.OraclParameters = PLO0501C4_POSPickingItemDetailsR1V1(tempRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                                     if (stringStatus != "SUCCESS")
                                                       {
                                                   return stringStatus;
                                                       }

                                                     // After this save stringPrimaryID holds the key
                                                     // returned for the detail row.
                                                     execute = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                    {
                                                     return stringStatus;
                                                    }

                                               break;

                                  }

                                 #endregion
                                }

                            }
                      }
                    }//End-- FOR (Connection)
                // Commit Transaction
                    objOraclTransAction.Commit();
                    // The result holds one element. If a header was inserted in this call it is
                    // that header's key; otherwise it is whatever the last out-overload save left
                    // in stringPrimaryID. For example, updating a header and then inserting one
                    // item returns the item's key, because the item save runs after the header
                    // save.
                    string[] x = new string[1];
                    x[0] = (stringParentID != "") ? stringParentID : stringPrimaryID;
                    stringOutputResult = x;
                    // stringStatus here is the status left by the last save in the loop.
                    return stringStatus;
                }
            catch (InvalidOperationException e)
                {
                // On an InvalidOperationException the method returns null, and the status and
                // output are whatever the common handler sets.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            catch (Exception e)
                {
                // Any other exception is handled in the same way: null is returned with the
                // handler's status and output.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            finally
                {
                // The connection is disposed on every exit, including the early status returns,
                // which leave without calling Commit.
                objDataset = null;
                objDatasetExisting = null;

                objODBManager.DisposeConnection(stringInfo);
                }
            }




        /// <summary>
        /// Builds the 93-slot parameter array for the header procedure. Slot 0 is the return value;
        /// the rest are inputs taken from the row or fixed values, followed by InputOutput error
        /// slots and an Output p_id. Empty date columns become null parameters, non-empty ones go
        /// through ConvertToOracleDate, and any failing conversion returns null at once with the
        /// converter's status.
        /// </summary>
        public OracleParameter[] PLO0501C0_POSPickingR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
            {
            // The output array is fresh on entry, and a successful build replaces it again with an
            // empty one.
            stringOutputResult = new string[3];
            // The procedure name goes back to the caller through stringCommandText; this builder
            // does not touch the manager's command fields.
            stringCommandText = "PLO0501C0.pos_picking";

            try
                {
                // Slot 0 is left empty here for the return value, which is created at the end.
                OracleParameter[] objOracleParameter = new OracleParameter[93];
                objOracleParameter[1] = new OracleParameter("p_pil_be_id", OracleDbType.Varchar2);
                // p_pil_be_id comes from stringInfo[1], not from the row, as in the other builders
                // and queries of this class.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                // An insert gets a new key from GenerateSequences, which is given the shared
                // manager. Any other indicator keeps the row's pil_id. The generated value is what
                // the procedure receives, while nvc in the manipulation method is keyed on the
                // row's own pil_id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                    {
                    objOracleParameter[2].Value = objCommonFunction.GenerateSequences("POPIL", "POPIL", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                    // A failed sequence call returns null; the status it set is left for the
                    // caller to test.
                    if (stringStatus != "SUCCESS")
                       {
                        return null;
                       }
                    }
                else
                    {
                    objOracleParameter[2].Value = objDataRow["pil_id"].ToString();
                    }
                objOracleParameter[3] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["becur_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Date columns all follow one pattern. An empty string gives a null parameter, and
                // anything else must convert or the build stops. For example, an empty trans_date
                // sends null, while a value that fails conversion ends the build with null and the
                // converter's status.
                if (objDataRow["trans_date"].ToString() != "")
                   {
                   objOracleParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[4].Value = null;
                    }

                objOracleParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["trans_type"].ToString();
                objOracleParameter[6] = new OracleParameter("p_trans_type_2", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["trans_type_2"].ToString();
                objOracleParameter[7] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["batch_no"].ToString();
                objOracleParameter[8] = new OracleParameter("p_exrate", OracleDbType.Double);
                // exrate is passed as its text when present and as null when empty; it is not
                // parsed here.
                if (objDataRow["exrate"].ToString() != "")
                    objOracleParameter[8].Value = objDataRow["exrate"].ToString();
                else
                    objOracleParameter[8].Value = null;
                objOracleParameter[9] = new OracleParameter("p_load_date", OracleDbType.Date);
                if (objDataRow["load_date"].ToString() != "")
                    {
                   objOracleParameter[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["load_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[9].Value = null;
                    }
                objOracleParameter[10] = new OracleParameter("p_pick_date", OracleDbType.Date);
                if (objDataRow["pick_date"].ToString() != "")
                    {
                   objOracleParameter[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["pick_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[10].Value = null;
                    }
                objOracleParameter[11] = new OracleParameter("p_pick_priority", OracleDbType.Double);
                // pick_priority is parsed with Double.Parse and has no empty check, so an empty
                // value throws FormatException and the catch returns null with the handler's
                // status.
                objOracleParameter[11].Value = Double.Parse(objDataRow["pick_priority"].ToString());
                objOracleParameter[12] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() != "")
                    {
                   objOracleParameter[12].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[12].Value = null;
                    }
                objOracleParameter[13] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["trans_status"].ToString();
                objOracleParameter[14] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["beo_id"].ToString();
                objOracleParameter[15] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["besup_id"].ToString();
                objOracleParameter[16] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["besp_id"].ToString();
                objOracleParameter[17] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow["besal_id"].ToString();
                objOracleParameter[18] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOracleParameter[18].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOracleParameter[19] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameter[19].Value = objDataRow["betrnt_id"].ToString();
                objOracleParameter[20] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["becus_id"].ToString();
                objOracleParameter[21] = new OracleParameter("p_trans_id", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["trans_id"].ToString();
                objOracleParameter[22] = new OracleParameter("p_trans_category", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["trans_category"].ToString();

                objOracleParameter[23] = new OracleParameter("p_et_loading", OracleDbType.Date);
                if (objDataRow["et_loading"].ToString() != "")
                    {
                  objOracleParameter[23].Value = objCommonFunction.ConvertToOracleDate(objDataRow["et_loading"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS")
                    {
                      return null;
                    }
                    }
                else
                    {
                    objOracleParameter[23].Value = null;
                    }
                objOracleParameter[24] = new OracleParameter("p_load_point", OracleDbType.Varchar2);
                objOracleParameter[24].Value = objDataRow["load_point"].ToString();
                objOracleParameter[25] = new OracleParameter("p_doc_no", OracleDbType.Varchar2);
                objOracleParameter[25].Value = objDataRow["doc_no"].ToString();
                objOracleParameter[26] = new OracleParameter("p_route", OracleDbType.Varchar2);
                objOracleParameter[26].Value = objDataRow["route"].ToString();
                objOracleParameter[27] = new OracleParameter("p_ship_point", OracleDbType.Varchar2);
                objOracleParameter[27].Value = objDataRow["ship_point"].ToString();
                objOracleParameter[28] = new OracleParameter("p_trip_no", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["trip_no"].ToString();
                objOracleParameter[29] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["ext_sys_ref_no"].ToString();
                objOracleParameter[30] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["print_status"].ToString();
                objOracleParameter[31] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() != "")
                    {
                  objOracleParameter[31].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS")
                    {
                      return null;
                    }
                    }
                else
                    {
                    objOracleParameter[31].Value = null;
                    }
                objOracleParameter[32] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["printed_by"].ToString();
                objOracleParameter[33] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["remarks"].ToString();
                objOracleParameter[34] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() != "")
                    {
                  objOracleParameter[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS")
                    {
                      return null;
                    }
                    }
                else
                    {
                    objOracleParameter[34].Value = null;
                    }
                objOracleParameter[35] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                // p_posted is always sent as "N", whatever the row holds.
                objOracleParameter[35].Value = "N";
                objOracleParameter[36] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objOracleParameter[36].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objOracleParameter[37] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objOracleParameter[37].Value = objDataRow["wo_id"].ToString();
                objOracleParameter[38] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objOracleParameter[38].Value = objDataRow["wo_be_id"].ToString();
                objOracleParameter[39] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() != "")
                    {
                  objOracleParameter[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS")
                    {
                      return null;
                    }
                    }
                else
                    {
                    objOracleParameter[39].Value = null;
                    }
                objOracleParameter[40] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["bedc_id"].ToString();
                objOracleParameter[41] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                objOracleParameter[41].Value = objDataRow["betrnt_id_1"].ToString();
                objOracleParameter[42] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                objOracleParameter[43] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["in_wo_id"].ToString();
                // p_ext_sys_ref_date_1 is Varchar2 and takes the column text as is, unlike
                // p_ext_sys_ref_date above, which is converted to a date.
                objOracleParameter[44] = new OracleParameter("p_ext_sys_ref_date_1", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["ext_sys_ref_date_1"].ToString();
                objOracleParameter[45] = new OracleParameter("p_truck_no", OracleDbType.Varchar2);
                objOracleParameter[45].Value = objDataRow["truck_no"].ToString();
                objOracleParameter[46] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameter[46].Value = objDataRow["beserpo_id"].ToString();
                objOracleParameter[47] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["beserpo_id_1"].ToString();
                objOracleParameter[48] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOracleParameter[48].Value = objDataRow["instruction"].ToString();
                objOracleParameter[49] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOracleParameter[49].Value = objDataRow["address"].ToString();
                objOracleParameter[50] = new OracleParameter("p_address_1", OracleDbType.Varchar2);
                objOracleParameter[50].Value = objDataRow["address_1"].ToString();
                objOracleParameter[51] = new OracleParameter("p_preferred_to_time", OracleDbType.Varchar2);
                objOracleParameter[51].Value = objDataRow["preferred_to_time"].ToString();
                objOracleParameter[52] = new OracleParameter("p_schedule_session", OracleDbType.Varchar2);
                objOracleParameter[52].Value = objDataRow["schedule_session"].ToString();
                objOracleParameter[53] = new OracleParameter("p_customer_ref_no", OracleDbType.Varchar2);
                objOracleParameter[53].Value = objDataRow["customer_ref_no"].ToString();
                objOracleParameter[54] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                objOracleParameter[54].Value = objDataRow["reference_1"].ToString();
                objOracleParameter[55] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objOracleParameter[55].Value = objDataRow["reference_2"].ToString();
                objOracleParameter[56] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objOracleParameter[56].Value = objDataRow["reference_3"].ToString();
                objOracleParameter[57] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objOracleParameter[57].Value = objDataRow["reference_4"].ToString();
                objOracleParameter[58] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objOracleParameter[58].Value = objDataRow["reference_5"].ToString();
                objOracleParameter[59] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objOracleParameter[59].Value = objDataRow["reference_6"].ToString();
                objOracleParameter[60] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objOracleParameter[60].Value = objDataRow["reference_7"].ToString();
                objOracleParameter[61] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objOracleParameter[61].Value = objDataRow["reference_8"].ToString();
                objOracleParameter[62] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objOracleParameter[62].Value = objDataRow["reference_9"].ToString();

                objOracleParameter[63] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                // The three reference numbers are parsed like pick_priority, so each column must
                // hold a number; an empty one throws and the build returns null.
                objOracleParameter[63].Value = Double.Parse(objDataRow["reference_no_1"].ToString());
                objOracleParameter[64] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                objOracleParameter[64].Value = Double.Parse(objDataRow["reference_no_2"].ToString());
                objOracleParameter[65] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                objOracleParameter[65].Value = Double.Parse(objDataRow["reference_no_3"].ToString());

                objOracleParameter[66] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                if (objDataRow["reference_date_1"].ToString() != "")
                    {
                  objOracleParameter[66].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS")
                    {
                      return null;
                    }
                    }
                else
                    {
                    objOracleParameter[66].Value = null;
                    }

                objOracleParameter[67] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                if (objDataRow["reference_date_2"].ToString() != "")
                    {
                  objOracleParameter[67].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS")
                    {
                      return null;
                    }
                    }
                else
                    {
                    objOracleParameter[67].Value = null;
                    }

                objOracleParameter[68] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                if (objDataRow["reference_date_3"].ToString() != "")
                   {
                  objOracleParameter[68].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS")
                    {
                      return null;
                    }
                    }
                else
                    {
                    objOracleParameter[68].Value = null;
                    }

                // The header takes delmark, document_attached and gw_status from the row, while
                // the item builder fixes delmark at "N" and gw_status at "UNSEND".
                objOracleParameter[69] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[69].Value = objDataRow["delmark"].ToString();
                objOracleParameter[70] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOracleParameter[70].Value = objDataRow["document_attached"].ToString();
                objOracleParameter[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[71].Value = objDataRow["gw_status"].ToString();
                // The header's g_data_source comes from the row's data_source column; the item and
                // detail builders use stringInfo[3] instead.
                objOracleParameter[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[72].Value = objDataRow["data_source"].ToString();
                // AuditTrialInfo is given 73 as its starting slot. This method sets nothing from
                // 73 to 78 and resumes at 79, so those slots are left to it. A non-success status
                // from it stops the build with null.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                 return null;
                }
                objOracleParameter[79] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // Checking Length > 0 has the same effect as the comparisons with "" used for the
                // other dates.
                if (objDataRow["confirm_date"].ToString().Length > 0)
                    {
                    objOracleParameter[79].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                      {
                       return null;
                      }
                    }
                else
                    {
                    objOracleParameter[79].Value = null;
                    }
                objOracleParameter[80] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objOracleParameter[80].Value = objDataRow["dep_id"].ToString();
                objOracleParameter[81] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                objOracleParameter[81].Value = objDataRow["forwarder_id"].ToString();
                objOracleParameter[82] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                objOracleParameter[82].Value = objDataRow["forwarder_address"].ToString();
                objOracleParameter[83] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objOracleParameter[83].Value = objDataRow["account_no"].ToString();

                // The trailing slots follow one layout in all three builders: module name
                // "OPERATION", p_update_id "Y", the row's rowid, p_commit "N", the three
                // InputOutput error values, the row's dml_indicator and an Output p_id.
                objOracleParameter[84] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[84].Value = "OPERATION";
                objOracleParameter[85] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[85].Value = "Y";
                objOracleParameter[86] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[86].Value = objDataRow["rowid"].ToString();
                objOracleParameter[87] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is sent as "N"; the manipulation method commits its own transaction
                // after every row has been saved.
                objOracleParameter[87].Value = "N";
                // The size given to each InputOutput error parameter bounds the text the procedure
                // can send back in it.
                objOracleParameter[88] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[88].Direction = ParameterDirection.InputOutput;
                objOracleParameter[88].Value = stringErrorCode;
                objOracleParameter[89] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[89].Direction = ParameterDirection.InputOutput;
                objOracleParameter[89].Value = stringErrorMsg;
                objOracleParameter[90] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[90].Direction = ParameterDirection.InputOutput;
                objOracleParameter[90].Value = stringErrorDetails;
                // Size 1 fits the single-letter indicators the manipulation method sends, such as
                // "I" or "U".
                objOracleParameter[91] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[91].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[92] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[92].Direction = ParameterDirection.Output;
                objOracleParameter[92].Value = stringPrimaryID;
                // The return value is created last but sits in slot 0, ahead of every other
                // parameter in the array.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // The success status and a fresh output array are set only after every slot has
                // been filled.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3]; return objOracleParameter;
                }
            catch (Exception e)
                {//If Exception occur
                //Function to call Error Handling Function
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                // Any exception during the build, such as a Double.Parse failure or a column
                // missing from the row, returns null with the status and output set by the common
                // handler.
                e = null;
                return null;
                }
            finally
                {
                }
            }


        /// <summary>
        /// Builds the 145-slot array for the item procedure. Unlike the header builder it generates
        /// no key: p_pil_id and p_pili_id both come from the row, with p_pil_id already relinked by
        /// the manipulation method for inserted items.
        /// </summary>
        public OracleParameter[] PLO0501C2_POSPickingItemsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
            {
            stringOutputResult = new string[3];
            stringCommandText = "PLO0501C2.pos_picking_list_items";
            try
                {
                // Slot 0 again holds the return value; slots 1 to 144 follow the order set below.
                OracleParameter[] objOracleParameter = new OracleParameter[145];
                objOracleParameter[1] = new OracleParameter("p_pil_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["pil_id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_pili_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["pili_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["berev_id"].ToString();
                objOracleParameter[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["base_uom_id"].ToString();
                objOracleParameter[6] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["becur_id"].ToString();
                objOracleParameter[7] = new OracleParameter("p_pick_priority", OracleDbType.Double);
                // Most quantity, price and size columns here are parsed with Double.Parse and no
                // empty check, so each must contain a number. An empty one throws and the build
                // returns null through the catch.
                objOracleParameter[7].Value = Double.Parse(objDataRow["pick_priority"].ToString());
                objOracleParameter[8] = new OracleParameter("p_qty_required", OracleDbType.Double);
                objOracleParameter[8].Value = Double.Parse(objDataRow["qty_required"].ToString());
                objOracleParameter[9] = new OracleParameter("p_qty_picked", OracleDbType.Double);
                objOracleParameter[9].Value = Double.Parse(objDataRow["qty_picked"].ToString());
                objOracleParameter[10] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);
                objOracleParameter[10].Value = Double.Parse(objDataRow["qty_cancelled"].ToString());
                objOracleParameter[11] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                objOracleParameter[11].Value = Double.Parse(objDataRow["qty_balance"].ToString());
                objOracleParameter[12] = new OracleParameter("p_uom_qty", OracleDbType.Double);
                objOracleParameter[12].Value = Double.Parse(objDataRow["uom_qty"].ToString());
                objOracleParameter[13] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOracleParameter[13].Value = Double.Parse(objDataRow["unit_price"].ToString());
                objOracleParameter[14] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOracleParameter[14].Value = Double.Parse(objDataRow["exrate"].ToString());
                objOracleParameter[15] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                objOracleParameter[15].Value = Double.Parse(objDataRow["gross_weight"].ToString());
                objOracleParameter[16] = new OracleParameter("p_net_weight", OracleDbType.Double);
                objOracleParameter[16].Value = Double.Parse(objDataRow["net_weight"].ToString());
                objOracleParameter[17] = new OracleParameter("p_volume", OracleDbType.Double);
                objOracleParameter[17].Value = Double.Parse(objDataRow["volume"].ToString());
                objOracleParameter[18] = new OracleParameter("p_length", OracleDbType.Double);
                objOracleParameter[18].Value = Double.Parse(objDataRow["length"].ToString());
                objOracleParameter[19] = new OracleParameter("p_width", OracleDbType.Double);
                objOracleParameter[19].Value = Double.Parse(objDataRow["width"].ToString());
                objOracleParameter[20] = new OracleParameter("p_height", OracleDbType.Double);
                objOracleParameter[20].Value = Double.Parse(objDataRow["height"].ToString());
                objOracleParameter[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["trans_status"].ToString();
                objOracleParameter[22] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["besup_id"].ToString();
                objOracleParameter[23] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOracleParameter[23].Value = objDataRow["bezont_id"].ToString();
                objOracleParameter[24] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[24].Value = objDataRow["becus_id"].ToString();
                objOracleParameter[25] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOracleParameter[25].Value = objDataRow["bezon_id"].ToString();
                objOracleParameter[26] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOracleParameter[26].Value = objDataRow["beiqt_id"].ToString();
                objOracleParameter[27] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[27].Value = objDataRow["trans_type"].ToString();
                objOracleParameter[28] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["batch_no"].ToString();
                objOracleParameter[29] = new OracleParameter("p_despatch_loc_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["despatch_loc_id"].ToString();
                objOracleParameter[30] = new OracleParameter("p_store_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["store_id"].ToString();
                objOracleParameter[31] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["lot_no"].ToString();
                objOracleParameter[32] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["serial_no"].ToString();
                objOracleParameter[33] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                if (objDataRow["mfg_date"].ToString() != "")
                   {
                  // Item dates use the same rule as the header: empty gives null, and a non-empty
                  // value must convert or the build stops with null.
                  objOracleParameter[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS")
                    {
                      return null;
                    }
                    }
                else
                    {
                    objOracleParameter[33].Value = null;
                    }
                objOracleParameter[34] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() != "")
                    {
                   objOracleParameter[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[34].Value = null;
                    }
                objOracleParameter[35] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                if (objDataRow["stock_in_date"].ToString() != "")
                    {
                   objOracleParameter[35].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[35].Value = null;
                    }
                objOracleParameter[36] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() != "")
                    {
                   objOracleParameter[36].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[36].Value = null;
                    }

                objOracleParameter[37] = new OracleParameter("p_do_id", OracleDbType.Varchar2);
                objOracleParameter[37].Value = objDataRow["do_id"].ToString();
                objOracleParameter[38] = new OracleParameter("p_check_digit", OracleDbType.Varchar2);
                objOracleParameter[38].Value = objDataRow["check_digit"].ToString();
                objOracleParameter[39] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["ext_sys_ref_no"].ToString();
                objOracleParameter[40] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["uom_formula"].ToString();
                objOracleParameter[41] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objOracleParameter[41].Value = objDataRow["trans_id_1"].ToString();
                objOracleParameter[42] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["trans_id_2"].ToString();
                objOracleParameter[43] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["remarks"].ToString();
                objOracleParameter[44] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["bei_id"].ToString();
                objOracleParameter[45] = new OracleParameter("p_pick_date", OracleDbType.Date);
                if (objDataRow["pick_date"].ToString() != "")
                    {
                   objOracleParameter[45].Value = objCommonFunction.ConvertToOracleDate(objDataRow["pick_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[45].Value = null;
                    }
                objOracleParameter[46] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() != "")
                    {
                   objOracleParameter[46].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[46].Value = null;
                    }
                objOracleParameter[47] = new OracleParameter("p_picked_by", OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["picked_by"].ToString();
                objOracleParameter[48] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                // cv_rate goes in as text and, unlike exrate in this builder, is not parsed here.
                objOracleParameter[48].Value = objDataRow["cv_rate"].ToString();
                objOracleParameter[49] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOracleParameter[49].Value = objDataRow["trans_uom_id"].ToString();
                objOracleParameter[50] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[50].Value = objDataRow["besp_id"].ToString();
                objOracleParameter[51] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameter[51].Value = objDataRow["beo_id"].ToString();
                objOracleParameter[52] = new OracleParameter("p_pick_selection", OracleDbType.Varchar2);
                objOracleParameter[52].Value = objDataRow["pick_selection"].ToString();
                objOracleParameter[53] = new OracleParameter("p_qty_allocated", OracleDbType.Double);
                // qty_allocated is parsed with no empty check, like the other quantities above.
                objOracleParameter[53].Value = Double.Parse(objDataRow["qty_allocated"].ToString());
                objOracleParameter[54] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objOracleParameter[54].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objOracleParameter[55] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objOracleParameter[55].Value = objDataRow["wo_id"].ToString();
                objOracleParameter[56] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objOracleParameter[56].Value = objDataRow["wo_be_id"].ToString();
                objOracleParameter[57] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objOracleParameter[57].Value = objDataRow["becda_id"].ToString();
                objOracleParameter[58] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objOracleParameter[58].Value = objDataRow["becba_id"].ToString();
                objOracleParameter[59] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOracleParameter[59].Value = objDataRow["delivery_address"].ToString();
                objOracleParameter[60] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objOracleParameter[60].Value = objDataRow["delivery_name"].ToString();
                objOracleParameter[61] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objOracleParameter[61].Value = objDataRow["delivery_telephone"].ToString();
                objOracleParameter[62] = new OracleParameter("p_beloc_id_1", OracleDbType.Varchar2);
                objOracleParameter[62].Value = objDataRow["beloc_id_1"].ToString();
                objOracleParameter[63] = new OracleParameter("p_bei_id_1", OracleDbType.Varchar2);
                objOracleParameter[63].Value = objDataRow["bei_id_1"].ToString();
                objOracleParameter[64] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objOracleParameter[64].Value = objDataRow["billing_name"].ToString();
                objOracleParameter[65] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                objOracleParameter[65].Value = objDataRow["billing_telephone"].ToString();
                objOracleParameter[66] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOracleParameter[66].Value = objDataRow["billing_address"].ToString();
                objOracleParameter[67] = new OracleParameter("p_ext_trans_type", OracleDbType.Varchar2);
                objOracleParameter[67].Value = objDataRow["ext_trans_type"].ToString();
                objOracleParameter[68] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objOracleParameter[68].Value = objDataRow["delivery_city"].ToString();
                objOracleParameter[69] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objOracleParameter[69].Value = objDataRow["delivery_zip_code"].ToString();
                objOracleParameter[70] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                objOracleParameter[70].Value = objDataRow["billing_zip_code"].ToString();
                objOracleParameter[71] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                objOracleParameter[71].Value = objDataRow["billing_city"].ToString();
                objOracleParameter[72] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[72].Value = objDataRow["becty_id"].ToString();
                objOracleParameter[73] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOracleParameter[73].Value = objDataRow["becty_id_1"].ToString();
                objOracleParameter[74] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objOracleParameter[74].Value = objDataRow["in_wo_id"].ToString();
                objOracleParameter[75] = new OracleParameter("p_control_no", OracleDbType.Varchar2);
                objOracleParameter[75].Value = objDataRow["control_no"].ToString();
                objOracleParameter[76] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                objOracleParameter[76].Value = objDataRow["trans_id_3"].ToString();
                objOracleParameter[77] = new OracleParameter("p_eta_date", OracleDbType.Date);
                if (objDataRow["eta_date"].ToString() != "")
                    {
                  objOracleParameter[77].Value = objCommonFunction.ConvertToOracleDate(objDataRow["eta_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS")
                    {
                      return null;
                    }
                    }
                else
                    {
                    objOracleParameter[77].Value = null;
                    }
                objOracleParameter[78] = new OracleParameter("p_etd_date", OracleDbType.Date);
                if (objDataRow["etd_date"].ToString() != "")
                    {
                   objOracleParameter[78].Value = objCommonFunction.ConvertToOracleDate(objDataRow["etd_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[78].Value = null;
                    }
                objOracleParameter[79] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                objOracleParameter[79].Value = objDataRow["trans_id_4"].ToString();
                objOracleParameter[80] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                objOracleParameter[80].Value = objDataRow["trans_id_5"].ToString();
                objOracleParameter[81] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                objOracleParameter[81].Value = objDataRow["trans_id_6"].ToString();
                objOracleParameter[82] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() != "")
                    {
                   objOracleParameter[82].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[82].Value = null;
                    }
                objOracleParameter[83] = new OracleParameter("p_truck_no", OracleDbType.Varchar2);
                objOracleParameter[83].Value = objDataRow["truck_no"].ToString();
                objOracleParameter[84] = new OracleParameter("p_job_type", OracleDbType.Varchar2);
                objOracleParameter[84].Value = objDataRow["job_type"].ToString();
                objOracleParameter[85] = new OracleParameter("p_trans_id_7", OracleDbType.Varchar2);
                objOracleParameter[85].Value = objDataRow["trans_id_7"].ToString();
                objOracleParameter[86] = new OracleParameter("p_trans_id_8", OracleDbType.Varchar2);
                objOracleParameter[86].Value = objDataRow["trans_id_8"].ToString();
                objOracleParameter[87] = new OracleParameter("p_trans_id_9", OracleDbType.Varchar2);
                objOracleParameter[87].Value = objDataRow["trans_id_9"].ToString();
                objOracleParameter[88] = new OracleParameter("p_schedule_session", OracleDbType.Varchar2);
                objOracleParameter[88].Value = objDataRow["schedule_session"].ToString();
                objOracleParameter[89] = new OracleParameter("p_grn_ini_id", OracleDbType.Varchar2);
                objOracleParameter[89].Value = objDataRow["grn_ini_id"].ToString();
                objOracleParameter[90] = new OracleParameter("p_qty_pick", OracleDbType.Double);
                // qty_pick, qty_cancel and qty_excess are separate columns from qty_picked and
                // qty_cancelled and are parsed in the same way, so each must hold a number.
                objOracleParameter[90].Value = Double.Parse(objDataRow["qty_pick"].ToString());
                objOracleParameter[91] = new OracleParameter("p_qty_cancel", OracleDbType.Double);
                objOracleParameter[91].Value = Double.Parse(objDataRow["qty_cancel"].ToString());
                objOracleParameter[92] = new OracleParameter("p_qty_excess", OracleDbType.Double);
                objOracleParameter[92].Value = Double.Parse(objDataRow["qty_excess"].ToString());
                objOracleParameter[93] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                objOracleParameter[93].Value = objDataRow["reference_1"].ToString();
                objOracleParameter[94] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objOracleParameter[94].Value = objDataRow["reference_2"].ToString();
                objOracleParameter[95] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objOracleParameter[95].Value = objDataRow["reference_3"].ToString();
                objOracleParameter[96] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objOracleParameter[96].Value = objDataRow["reference_4"].ToString();
                objOracleParameter[97] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objOracleParameter[97].Value = objDataRow["reference_5"].ToString();
                objOracleParameter[98] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objOracleParameter[98].Value = objDataRow["reference_6"].ToString();
                objOracleParameter[99] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objOracleParameter[99].Value = objDataRow["reference_7"].ToString();
                objOracleParameter[100] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objOracleParameter[100].Value = objDataRow["reference_8"].ToString();
                objOracleParameter[101] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                // Setting Input here matches the default direction, so this slot behaves like its
                // neighbours.
                objOracleParameter[101].Direction = ParameterDirection.Input;
                objOracleParameter[101].Value = objDataRow["reference_9"].ToString();
                objOracleParameter[102] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                objOracleParameter[102].Value = Double.Parse(objDataRow["reference_no_1"].ToString());
                objOracleParameter[103] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                objOracleParameter[103].Value = Double.Parse(objDataRow["reference_no_2"].ToString());
                objOracleParameter[104] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                objOracleParameter[104].Value = Double.Parse(objDataRow["reference_no_3"].ToString());
                objOracleParameter[105] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                // The three reference dates are always sent as null for items, whatever the row
                // holds.
                objOracleParameter[105].Value = null;
                objOracleParameter[106] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                objOracleParameter[106].Value = null;
                objOracleParameter[107] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                objOracleParameter[107].Value = null;
                objOracleParameter[108] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark is fixed at "N" and gw_status at "UNSEND" for every item saved.
                objOracleParameter[108].Value = "N";
                objOracleParameter[109] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[109].Value = "UNSEND";
                objOracleParameter[110] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // g_data_source comes from stringInfo[3], the same element the routines below send
                // as g_created_at and g_modified_at.
                objOracleParameter[110].Value = stringInfo[3];
                // AuditTrialInfo starts at slot 111; slots 111 to 116 are not set in this method,
                // which resumes at 117.
                objCommonFunction.AuditTrialInfo(111, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    {
                    return null;
                    }

                objOracleParameter[117] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                    objOracleParameter[117].Value = objDataRow["isn_id"].ToString();
                    objOracleParameter[118] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                    objOracleParameter[118].Value = objDataRow["beloc_id"].ToString();
                    objOracleParameter[119] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                    objOracleParameter[119].Value = objDataRow["belcat_id"].ToString();
                    objOracleParameter[120] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                    objOracleParameter[120].Value = objDataRow["bl_no"].ToString();
                    objOracleParameter[121] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                    objOracleParameter[121].Value = objDataRow["invoice_no"].ToString();
                    objOracleParameter[122] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                    objOracleParameter[122].Value = objDataRow["bonded_lot_no"].ToString();
                    objOracleParameter[123] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                    objOracleParameter[123].Value = objDataRow["container_no"].ToString();
                    objOracleParameter[124] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                    objOracleParameter[124].Value = objDataRow["vessel_name"].ToString();
                    objOracleParameter[125] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                    objOracleParameter[125].Value = objDataRow["inv_attr_1"].ToString();
                    objOracleParameter[126] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                    objOracleParameter[126].Value = objDataRow["inv_attr_2"].ToString();
                    objOracleParameter[127] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                    objOracleParameter[127].Value = objDataRow["inv_attr_3"].ToString();

                    objOracleParameter[128] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                    objOracleParameter[128].Value = objDataRow["color_id"].ToString();
                    objOracleParameter[129] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                    objOracleParameter[129].Value = objDataRow["weight_uom_id"].ToString();
                    objOracleParameter[130] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                    objOracleParameter[130].Value = objDataRow["volume_uom_id"].ToString();
                    objOracleParameter[131] = new OracleParameter("p_qty_2", OracleDbType.Double);
                    // qty_2 and tare_weight are optional here: an empty value sends null. The
                    // detail builder sends 0 for the same empty columns.
                    if (objDataRow["qty_2"].ToString() != "")	
                        objOracleParameter[131].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                    else
                        objOracleParameter[131].Value = null;
                    objOracleParameter[132] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                    if (objDataRow["tare_weight"].ToString() != "")
                        objOracleParameter[132].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                    else
                        objOracleParameter[132].Value = null;
                    objOracleParameter[133] = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                    objOracleParameter[133].Value = objDataRow["s_no"].ToString();
                    objOracleParameter[134] = new OracleParameter("p_ordi_so_no", OracleDbType.Varchar2);
                    objOracleParameter[134].Value = objDataRow["ordi_so_no"].ToString();
                    objOracleParameter[135] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                    objOracleParameter[135].Value = objDataRow["betat_id"].ToString();
                // The trailing slots follow the same layout as in the header builder, here at 136
                // to 144.
                objOracleParameter[136] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[136].Value = "OPERATION";
                objOracleParameter[137] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[137].Value = "Y";
                objOracleParameter[138] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[138].Value = objDataRow["rowid"].ToString();
                objOracleParameter[139] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[139].Value ="N";
                objOracleParameter[140] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[140].Direction = ParameterDirection.InputOutput;
                objOracleParameter[140].Value = stringErrorCode;
                objOracleParameter[141] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[141].Direction = ParameterDirection.InputOutput;
                objOracleParameter[141].Value = stringErrorMsg;
                objOracleParameter[142] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[142].Direction = ParameterDirection.InputOutput;
                objOracleParameter[142].Value = stringErrorDetails;
                objOracleParameter[143] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[143].Value = objDataRow["dml_indicator"].ToString();
                objOracleParameter[144] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[144].Direction = ParameterDirection.Output;
                objOracleParameter[144].Value = stringPrimaryID;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3]; return objOracleParameter;
                }
            catch (Exception e)
                {//If Exception occur
                //Function to call Error Handling Function
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                // Any failure in the build returns null, with status and output set by the common
                // handler.
                e = null;
                return null;
                }
            }

        /// <summary>
        /// Builds the 115-slot array for the detail procedure. p_pil_id, p_pili_id and p_pilid_id
        /// all come from the row; only p_pil_id may have been relinked by the manipulation method.
        /// </summary>
        public OracleParameter[] PLO0501C4_POSPickingItemDetailsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
            {
            stringCommandText = "PLO0501C4.pos_picking_list_item_det";
            stringOutputResult = new string[3];
            try
                {
                // Slot 0 holds the return value; slots 1 to 114 follow the order set below.
                OracleParameter[] objOracleParameter = new OracleParameter[115];
                objOracleParameter[1] = new OracleParameter("p_pil_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["pil_id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_pili_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["pili_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_pilid_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["pilid_id"].ToString();
                objOracleParameter[5] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["beloc_id"].ToString();
                objOracleParameter[6] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["berev_id"].ToString();
                objOracleParameter[7] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["base_uom_id"].ToString();
                objOracleParameter[8] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["batch_no"].ToString();
                objOracleParameter[9] = new OracleParameter("p_pick_priority", OracleDbType.Double);
                // As in the item builder, these numeric columns are parsed with no empty check, so
                // an empty one throws and the build returns null.
                objOracleParameter[9].Value = Double.Parse(objDataRow["pick_priority"].ToString());
                objOracleParameter[10] = new OracleParameter("p_qty_picked", OracleDbType.Double);
                objOracleParameter[10].Value = Double.Parse(objDataRow["qty_picked"].ToString());
                objOracleParameter[11] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);
                objOracleParameter[11].Value = Double.Parse(objDataRow["qty_cancelled"].ToString());
                objOracleParameter[12] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                objOracleParameter[12].Value = Double.Parse(objDataRow["qty_balance"].ToString());
                objOracleParameter[13] = new OracleParameter("p_uom_qty", OracleDbType.Double);
                objOracleParameter[13].Value = Double.Parse(objDataRow["uom_qty"].ToString());
                objOracleParameter[14] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOracleParameter[14].Value = Double.Parse(objDataRow["unit_price"].ToString());
                objOracleParameter[15] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOracleParameter[15].Value = Double.Parse(objDataRow["exrate"].ToString());
                objOracleParameter[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                objOracleParameter[16].Value = Double.Parse(objDataRow["gross_weight"].ToString());
                objOracleParameter[17] = new OracleParameter("p_net_weight", OracleDbType.Double);
                objOracleParameter[17].Value = Double.Parse(objDataRow["net_weight"].ToString());
                objOracleParameter[18] = new OracleParameter("p_volume", OracleDbType.Double);
                objOracleParameter[18].Value = Double.Parse(objDataRow["volume"].ToString());
                objOracleParameter[19] = new OracleParameter("p_length", OracleDbType.Double);
                objOracleParameter[19].Value = Double.Parse(objDataRow["length"].ToString());
                objOracleParameter[20] = new OracleParameter("p_width", OracleDbType.Double);
                objOracleParameter[20].Value = Double.Parse(objDataRow["width"].ToString());
                objOracleParameter[21] = new OracleParameter("p_height", OracleDbType.Double);
                objOracleParameter[21].Value = Double.Parse(objDataRow["height"].ToString());
                objOracleParameter[22] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["serial_no"].ToString();
                objOracleParameter[23] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[23].Value = objDataRow["trans_status"].ToString();
                objOracleParameter[24] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOracleParameter[24].Value = objDataRow["bezon_id"].ToString();
                objOracleParameter[25] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOracleParameter[25].Value = objDataRow["beiqt_id"].ToString();
                objOracleParameter[26] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOracleParameter[26].Value = objDataRow["bezont_id"].ToString();
                objOracleParameter[27] = new OracleParameter("p_becon_id", OracleDbType.Varchar2);
                objOracleParameter[27].Value = objDataRow["becon_id"].ToString();
                objOracleParameter[28] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["trans_type"].ToString();
                objOracleParameter[29] = new OracleParameter("p_despatch_loc_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["despatch_loc_id"].ToString();
                objOracleParameter[30] = new OracleParameter("p_store_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["store_id"].ToString();
                objOracleParameter[31] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["lot_no"].ToString();
                objOracleParameter[32] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                if (objDataRow["mfg_date"].ToString() != "")
                    {
                   // Detail dates use the same rule: empty gives null, and a value that fails
                   // conversion ends the build with null.
                   objOracleParameter[32].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[32].Value = null;
                    }
                objOracleParameter[33] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() != "")
                    {
                   objOracleParameter[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[33].Value = null;
                    }
                objOracleParameter[34] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                if (objDataRow["stock_in_date"].ToString() != "")
                    {
                   objOracleParameter[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[34].Value = null;
                    }
                objOracleParameter[35] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() != "")
                    {
                   objOracleParameter[35].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS")
                     {
                       return null;
                     }
                    }
                else
                    {
                    objOracleParameter[35].Value = null;
                    }
                objOracleParameter[36] = new OracleParameter("p_check_digit", OracleDbType.Varchar2);
                objOracleParameter[36].Value = objDataRow["check_digit"].ToString();
                objOracleParameter[37] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                objOracleParameter[37].Value = objDataRow["isn_id"].ToString();
                objOracleParameter[38] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                // cv_rate is passed as text here too, with no parsing.
                objOracleParameter[38].Value = objDataRow["cv_rate"].ToString();
                objOracleParameter[39] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["trans_id_1"].ToString();
                objOracleParameter[40] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["trans_id_2"].ToString();
                objOracleParameter[41] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                objOracleParameter[41].Value = objDataRow["trans_id_3"].ToString();
                objOracleParameter[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["remarks"].ToString();
                objOracleParameter[43] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["bei_id"].ToString();
                objOracleParameter[44] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["becus_id"].ToString();
                objOracleParameter[45] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[45].Value = objDataRow["besup_id"].ToString();
                objOracleParameter[46] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[46].Value = objDataRow["besp_id"].ToString();
                objOracleParameter[47] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["beo_id"].ToString();
                objOracleParameter[48] = new OracleParameter("p_qty_processed", OracleDbType.Double);
                // qty_processed is parsed with no empty check, like the quantities above.
                objOracleParameter[48].Value = Double.Parse(objDataRow["qty_processed"].ToString());
                objOracleParameter[49] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objOracleParameter[49].Value = objDataRow["in_wo_id"].ToString();
                objOracleParameter[50] = new OracleParameter("p_control_no", OracleDbType.Varchar2);
                objOracleParameter[50].Value = objDataRow["control_no"].ToString();
                objOracleParameter[51] = new OracleParameter("p_truck_no", OracleDbType.Varchar2);
                objOracleParameter[51].Value = objDataRow["truck_no"].ToString();
                objOracleParameter[52] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objOracleParameter[52].Value = objDataRow["uom_formula"].ToString();
                objOracleParameter[53] = new OracleParameter("p_schedule_session", OracleDbType.Varchar2);
                objOracleParameter[53].Value = objDataRow["schedule_session"].ToString();
                objOracleParameter[54] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                objOracleParameter[54].Value = objDataRow["trans_id_4"].ToString();
                objOracleParameter[55] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                objOracleParameter[55].Value = objDataRow["trans_id_5"].ToString();
                objOracleParameter[56] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                objOracleParameter[56].Value = objDataRow["trans_id_6"].ToString();
                objOracleParameter[57] = new OracleParameter("p_job_type", OracleDbType.Varchar2);
                objOracleParameter[57].Value = objDataRow["job_type"].ToString();
                objOracleParameter[58] = new OracleParameter("p_trans_id_7", OracleDbType.Varchar2);
                objOracleParameter[58].Value = objDataRow["trans_id_7"].ToString();
                objOracleParameter[59] = new OracleParameter("p_trans_id_8", OracleDbType.Varchar2);
                objOracleParameter[59].Value = objDataRow["trans_id_8"].ToString();
                objOracleParameter[60] = new OracleParameter("p_trans_id_9", OracleDbType.Varchar2);
                objOracleParameter[60].Value = objDataRow["trans_id_9"].ToString();
                objOracleParameter[61] = new OracleParameter("p_grn_volume", OracleDbType.Double);
                // grn_volume and grn_weight send 0 when empty, rather than null.
                if (objDataRow["grn_volume"].ToString() != "")
                    objOracleParameter[61].Value = Double.Parse(objDataRow["grn_volume"].ToString());
                else
                    objOracleParameter[61].Value = 0;
                objOracleParameter[62] = new OracleParameter("p_grn_weight", OracleDbType.Double);
                if (objDataRow["grn_weight"].ToString() != "")
                    objOracleParameter[62].Value = Double.Parse(objDataRow["grn_weight"].ToString());
                else
                    objOracleParameter[62].Value = 0;
                objOracleParameter[63] = new OracleParameter("p_grn_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[63].Value = objDataRow["grn_base_uom_id"].ToString();
                objOracleParameter[64] = new OracleParameter("p_ini_id", OracleDbType.Varchar2);
                objOracleParameter[64].Value = objDataRow["ini_id"].ToString();
                objOracleParameter[65] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                objOracleParameter[65].Value = objDataRow["reference_1"].ToString();
                objOracleParameter[66] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objOracleParameter[66].Value = objDataRow["reference_2"].ToString();
                objOracleParameter[67] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objOracleParameter[67].Value = objDataRow["reference_3"].ToString();
                objOracleParameter[68] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objOracleParameter[68].Value = objDataRow["reference_4"].ToString();
                objOracleParameter[69] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objOracleParameter[69].Value = objDataRow["reference_5"].ToString();
                objOracleParameter[70] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objOracleParameter[70].Value = objDataRow["reference_6"].ToString();
                objOracleParameter[71] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objOracleParameter[71].Value = objDataRow["reference_7"].ToString();
                objOracleParameter[72] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objOracleParameter[72].Value = objDataRow["reference_8"].ToString();
                objOracleParameter[73] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objOracleParameter[73].Value = objDataRow["reference_9"].ToString();
                objOracleParameter[74] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                objOracleParameter[74].Value = Double.Parse(objDataRow["reference_no_1"].ToString());
                objOracleParameter[75] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                objOracleParameter[75].Value = Double.Parse(objDataRow["reference_no_2"].ToString());
                objOracleParameter[76] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                objOracleParameter[76].Value = Double.Parse(objDataRow["reference_no_3"].ToString());
                objOracleParameter[77] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                // The three reference dates are always sent as null for details.
                objOracleParameter[77].Value = null;
                objOracleParameter[78] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                objOracleParameter[78].Value = null;
                objOracleParameter[79] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                objOracleParameter[79].Value = null;
                objOracleParameter[80] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Unlike items, details take delmark from the row; gw_status is still fixed at
                // "UNSEND".
                objOracleParameter[80].Value = objDataRow["delmark"].ToString();
                objOracleParameter[81] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[81].Value = "UNSEND";
                objOracleParameter[82] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[82].Value = stringInfo[3];
                // AuditTrialInfo starts at slot 83; slots 83 to 88 are not set in this method,
                // which resumes at 89.
                objCommonFunction.AuditTrialInfo(83, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    {
                    return null;
                    }
                objOracleParameter[89] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                    objOracleParameter[89].Value = objDataRow["trans_uom_id"].ToString();
                    objOracleParameter[90] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                    objOracleParameter[90].Value = objDataRow["belcat_id"].ToString();
                    objOracleParameter[91] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                    objOracleParameter[91].Value = objDataRow["bl_no"].ToString();
                    objOracleParameter[92] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                    objOracleParameter[92].Value = objDataRow["invoice_no"].ToString();
                    objOracleParameter[93] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                    objOracleParameter[93].Value = objDataRow["bonded_lot_no"].ToString();
                    objOracleParameter[94] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                    objOracleParameter[94].Value = objDataRow["container_no"].ToString();
                    objOracleParameter[95] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                    objOracleParameter[95].Value = objDataRow["vessel_name"].ToString();
                    objOracleParameter[96] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                    objOracleParameter[96].Value = objDataRow["inv_attr_1"].ToString();
                    objOracleParameter[97] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                    objOracleParameter[97].Value = objDataRow["inv_attr_2"].ToString();
                    objOracleParameter[98] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                    objOracleParameter[98].Value = objDataRow["inv_attr_3"].ToString();

                    objOracleParameter[99] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                    objOracleParameter[99].Value = objDataRow["color_id"].ToString();
                    objOracleParameter[100] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                    objOracleParameter[100].Value = objDataRow["weight_uom_id"].ToString();
                    objOracleParameter[101] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                    objOracleParameter[101].Value = objDataRow["volume_uom_id"].ToString();
                    objOracleParameter[102] = new OracleParameter("p_qty_2", OracleDbType.Double);
                    if (objDataRow["qty_2"].ToString() != "")	
                        objOracleParameter[102].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                    else
                        objOracleParameter[102].Value = 0;
                    objOracleParameter[103] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                    if (objDataRow["tare_weight"].ToString() != "")	
                        objOracleParameter[103].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                    else
                        objOracleParameter[103].Value = 0;
                    objOracleParameter[104] = new OracleParameter("p_qty_required", OracleDbType.Double);
                    if (objDataRow["qty_required"].ToString() != "")
                        objOracleParameter[104].Value = Convert.ToDouble(objDataRow["qty_required"].ToString());
                    else
                        objOracleParameter[104].Value = 0;
                    objOracleParameter[105] = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                    objOracleParameter[105].Value = objDataRow["s_no"].ToString();
                // The trailing slots follow the shared layout, here at 106 to 114.
                objOracleParameter[106] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[106].Value = "OPERATION";
                objOracleParameter[107] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[107].Value = "Y";
                objOracleParameter[108] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[108].Value = objDataRow["rowid"].ToString();
                objOracleParameter[109] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[109].Value = "N";
                objOracleParameter[110] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[110].Direction = ParameterDirection.InputOutput;
                objOracleParameter[110].Value = stringErrorCode;
                objOracleParameter[111] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[111].Direction = ParameterDirection.InputOutput;
                objOracleParameter[111].Value = stringErrorMsg;
                objOracleParameter[112] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[112].Direction = ParameterDirection.InputOutput;
                objOracleParameter[112].Value = stringErrorDetails;
                objOracleParameter[113] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[113].Value = objDataRow["dml_indicator"].ToString();
                objOracleParameter[114] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[114].Direction = ParameterDirection.Output;
                objOracleParameter[114].Value = stringPrimaryID;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3]; return objOracleParameter;
                }
            catch (Exception e)
                {//If Exception occur
                //Function to call Error Handling Function
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                // Any failure in the build returns null, with status and output set by the common
                // handler.
                e = null;
                return null;
                }
            }

        #region "Retrive Data (Select Table Query)"
        /// <summary>
        /// Reads the stored picking record for one PIL_ID through three RefCursor parameters and
        /// returns the resulting data set. The manipulation method expects three tables back and
        /// renames them t1 to t3 in order. Returns null on failure, with the status left by
        /// GetDataAdapter or the common handler.
        /// </summary>
        public DataSet PLO0501C1_POSPickingLastRecordR1V1(string stringID, string stringTrans_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
            OracleParameter[] objOracleParameter;
            // This empty data set is replaced by the adapter's result; on any failure null is
            // returned instead.
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            try
                {
                // The command text and type are set on the shared manager right before
                // GetDataAdapter runs the query.
                objODBManager._stringCommand = "PLO0501C1.get_pos_picking_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slot 0 holds the return value; slots 1 to 10 follow, with the cursors at 4, 5
                // and 6.
                objOracleParameter = new OracleParameter[11];
                objOracleParameter[1] = new OracleParameter("p_pil_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Value = stringID;
                objOracleParameter[3] = new OracleParameter("p_trans_id", OracleDbType.Varchar2, 950);
                objOracleParameter[3].Value = stringTrans_id;
                // The cursors here are declared InputOutput, while the list queries below declare
                // theirs as Output.
                objOracleParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                // This query sends g_module_name "POS", while the save builders send "OPERATION".
                objOracleParameter[7].Value = "POS";
                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;
                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;
                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // On a non-success status the partly filled data set is dropped and null is
                // returned.
                objDataset = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    {
                    return null;
                    }
                return objDataset;
                }
            catch (NullReferenceException e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            catch (Exception e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
                finally
                {
                }
            }
        /// <summary>
        /// Returns one page of picking headers from intRecordFrom to intRecordTo and sets intTotal
        /// from the Output p_count. stringSecurity[1] and stringSecurity[2] are put in front of
        /// stringExpression when non-empty; element 0 is not read.
        /// </summary>
        public DataSet PLO0501C1_ListPOSPickingR1V1(string[] stringSecurity, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
            {
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            // intTotal starts at 0 and keeps that value on every failure path.
            intTotal = 0;
            try
                {
                // The prefixes stack. With stringSecurity[1] "X", stringSecurity[2] "Y" and
                // stringExpression "Z", the condition becomes "Y X Z". An empty element adds
                // nothing; a null element throws at Length and is handled by the
                // NullReferenceException catch.
                if (stringSecurity[1].Length > 0)
                    {
                    stringExpression = stringSecurity[1] + " " + stringExpression;
                    }
                if (stringSecurity[2].Length > 0)
                    {
                    stringExpression = stringSecurity[2] + " " + stringExpression;
                    }
                objODBManager._stringCommand = "PLO0501C1.get_pos_picking_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // This array has no return-value slot: slot 0 is p_pil_be_id, p_count is at 4 and
                // the cursor at 5.
                OracleParameter[] objOraclePrameter = new OracleParameter[7];
                objOraclePrameter[0] = new OracleParameter("p_pil_be_id", OracleDbType.Varchar2);
                objOraclePrameter[0].Value = stringInfo[1];
                objOraclePrameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePrameter[1].Value = intRecordFrom;
                objOraclePrameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePrameter[2].Value = intRecordTo;
                objOraclePrameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePrameter[3].Value = stringExpression;
                objOraclePrameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePrameter[4].Direction = ParameterDirection.Output;
                objOraclePrameter[4].Value = intTotal;
                objOraclePrameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePrameter[5].Direction = ParameterDirection.Output;
                objOraclePrameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrameter[6].Direction = ParameterDirection.InputOutput;
                objOraclePrameter[6].Value = stringErrorMsg; 
                objDataset = objODBManager.GetDataAdapter(objOraclePrameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    {
                    return null;
                    }
                // Reached only on success, since the check above returns otherwise.
                if (stringStatus == "SUCCESS")
                    {
                    // TryParse leaves intTotal at 0 if the returned count text is not a number.
                    int.TryParse(objOraclePrameter[4].Value.ToString(), out intTotal);
                    }
                return objDataset;
                }
            catch (NullReferenceException e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            catch (Exception e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
                finally
                {
                }
            }

#endregion
#region "Routines"
       #region "Manual Cumtomization "
        /// <summary>
        /// Runs one procedure for the given id and type and returns SaveData's result, or null on
        /// failure. p_batch_no is InputOutput: the caller's stringBatchNo is sent in and replaced
        /// by the value the procedure returns. The connection is disposed on exit, whatever the
        /// outcome.
        /// </summary>
        public string PKWM0908A0_ProcessPOSOutOrderR1V1(string stringID, string stringDate,string stringType, ref string stringBatchNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKWM0908C0.process_pos_out_order";
                // Twenty slots with no return-value slot; the array order below is the order the
                // parameters are passed in.
                OracleParameter[] objParameters = new OracleParameter[20];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];
                objParameters[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringID;
                objParameters[2] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // A null or empty stringDate falls back to the current time. For example, passing
                // "" sends the moment of the call as p_confirm_date.
                if (stringDate != "" && stringDate != null)
                {
                    objParameters[2].Value = objCommonFunction.ConvertToOracleDate(stringDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                {
                    // DateTime.Now.ToString() produces the current culture's default format, and
                    // that text is what ConvertToOracleDate receives.
                    objParameters[2].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objParameters[3] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[3].Value ="UNSEND";
                objParameters[4] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[4].Value = "APPLICATION";
                objParameters[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // stringInfo[3] fills both g_created_at and g_modified_at, and stringInfo[2] fills
                // both g_created_by and g_modified_by.
                objParameters[5].Value = stringInfo[3];
                objParameters[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objParameters[6].Value = stringInfo[2];
                objParameters[7] = new OracleParameter("g_created_on", OracleDbType.Date);
                // Created and modified times come from two separate reads of DateTime.Now, so they
                // can differ slightly.
                objParameters[7].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objParameters[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParameters[8].Value = stringInfo[3];
                objParameters[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParameters[9].Value = stringInfo[2];
                objParameters[10] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objParameters[10].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objParameters[11] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objParameters[11].Value = stringType;
                objParameters[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[12].Value = "POS";
                objParameters[13] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[13].Value = "Y";
                objParameters[14] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid is sent as null, since no row is involved in this call.
                objParameters[14].Value =null;
                objParameters[15] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[15].Value ="N";
                objParameters[16] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[16].Direction = ParameterDirection.InputOutput;
                objParameters[16].Value = stringErrorCode;
                objParameters[17] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[17].Direction = ParameterDirection.InputOutput;
                objParameters[17].Value = stringErrorMsg;
                objParameters[18] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[18].Direction = ParameterDirection.InputOutput;
                objParameters[18].Value = stringErrorDetails;
                // p_batch_no is InputOutput with size 4000; the value it holds after the save is
                // copied back to the caller.
                objParameters[19] = new OracleParameter("p_batch_no", OracleDbType.Varchar2, 4000);
                objParameters[19].Direction = ParameterDirection.InputOutput;
                objParameters[19].Value = stringBatchNo;
                string s = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // Read only after a successful save; on any failure stringBatchNo keeps the value
                // the caller passed in.
                stringBatchNo = objParameters[19].Value.ToString();
                return s;
            }
                      catch (NullReferenceException e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            catch (Exception e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
                finally
                {
                // Disposing here covers the success path, the early status returns and both catch
                // paths.
                objODBManager.DisposeConnection(stringInfo);
                }
            }      
        /// <summary>
        /// Runs one procedure inside its own transaction and returns the data set it produces
        /// through p_cursor. It opens the connection, begins the transaction, fetches with
        /// GetConfirmDataAdapter and commits only when that call reports success; otherwise it
        /// returns null.
        /// </summary>
        public DataSet PKWM0909A0_UpdatePOSPickingItemsR1V1(string stringID,string stringConfirmDate,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
            OracleParameter[] objOracleParameter;
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            OracleTransaction objOraclTransAction = null;
          try
                {
                // Open Connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If the connection fails, null is returned before any transaction starts.
                if (stringStatus != "SUCCESS") { return null; }
                // Begin Transaction
                objOraclTransAction = objODBManager.objOraclConnection.BeginTransaction();
                objODBManager._stringCommand ="PKWM0909A0.update_pos_picking_items";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Seventeen slots with no return-value slot; p_cursor is last, at 16.
                objOracleParameter = new OracleParameter[17];
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];
                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringID;
                objOracleParameter[2] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // A null or empty confirm date falls back to the current time, as in
                // PKWM0908A0_ProcessPOSOutOrderR1V1.
                if (stringConfirmDate != "" && stringConfirmDate != null)
                {
                    objOracleParameter[2].Value = objCommonFunction.ConvertToOracleDate(stringConfirmDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                {
                    objOracleParameter[2].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOracleParameter[3] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "UNSEND";
                objOracleParameter[4] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[4].Value = "APPLICATION";
                objOracleParameter[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringInfo[3];
                objOracleParameter[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringInfo[2];
                objOracleParameter[7] = new OracleParameter("g_created_on", OracleDbType.Date);
                objOracleParameter[7].Value =objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objOracleParameter[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringInfo[3];
                objOracleParameter[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[9].Value = stringInfo[2];
                objOracleParameter[10] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOracleParameter[10].Value =objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objOracleParameter[11] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[11].Value = "OPERATION";
                objOracleParameter[12] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[12].Value ="N";
                // The error parameters here are smaller than in the save builders: 50 for the code
                // and 950 for the message and the details.
                objOracleParameter[13] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 50);
                objOracleParameter[13].Direction = ParameterDirection.InputOutput;
                objOracleParameter[13].Value = stringErrorCode;
                objOracleParameter[14] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950);
                objOracleParameter[14].Direction = ParameterDirection.InputOutput;
                objOracleParameter[14].Value = stringErrorMsg;
                objOracleParameter[15] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 950);
                objOracleParameter[15].Direction = ParameterDirection.InputOutput;
                objOracleParameter[15].Value = stringErrorDetails;
                objOracleParameter[16] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[16].Direction = ParameterDirection.Output;
                // GetConfirmDataAdapter is used here instead of GetDataAdapter, on the connection
                // and transaction opened above.
                objDataset = objODBManager.GetConfirmDataAdapter(objOracleParameter, stringInfo,out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // The commit comes after the data set has been read. The failure paths return
                // without committing, and the finally block disposes the connection.
                objOraclTransAction.Commit();
                objOracleParameter = null;
                return objDataset;
                }
            catch (NullReferenceException e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            catch (Exception e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
                finally
                {
                objOraclTransAction = null;
                objODBManager.DisposeConnection(stringInfo);
                }
            }
        /// <summary>
        /// Looks up product rows for a price book, product, barcode, quantity, warehouse and type
        /// through one cursor and returns them, or null on failure.
        /// </summary>
        public DataSet PKWM0913A0_GetProductFrmBarcodeListR1V1(string stringPriceBookID, string stringProduct, string stringBarcode,string stringQty, string stringWarehouse,string stringType, string[] stringInfo,  out string stringStatus, out string[] stringOutputResult)
            {
            OracleParameter[] objOracleParameter;
            DataSet objDataset = new DataSet();
            // stringStatus is preset to success; GetDataAdapter or the handler overwrites it.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            try
                {
                objODBManager._stringCommand = "PKWM0913A0.get_product_from_barcode";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameter = new OracleParameter[12];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringPriceBookID;
                objOracleParameter[3] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringProduct;
                objOracleParameter[4] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringBarcode;
                objOracleParameter[5] = new OracleParameter("p_qty", OracleDbType.Double);
                // An empty quantity sends 0. A null quantity passes the first test and throws at
                // Length, which the NullReferenceException handler turns into a null result.
                if (stringQty != "" && stringQty.Length > 0)
                objOracleParameter[5].Value = Convert.ToDouble(stringQty);
                else
                objOracleParameter[5].Value =0;
                objOracleParameter[6] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                // The warehouse argument is sent as p_bedc_id.
                objOracleParameter[6].Value = stringWarehouse;
                objOracleParameter[7] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringType;
                objOracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[8].Direction = ParameterDirection.Output;
                objOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 50);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;
                objOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;
                objOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 950);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // On a non-success status the data set is dropped and null is returned.
                objDataset = objODBManager.GetDataAdapter(objOracleParameter, stringInfo,out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    {
                    return null;
                    }
                return objDataset;
                }
            catch (NullReferenceException e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            catch (Exception e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
                finally
                {
                }
            }
        /// <summary>
        /// Fetches a unit price, discount amount and retail cost from three Output parameters. Each
        /// out value starts at 0.0 and is replaced only if its returned text parses as a double.
        /// Returns the status on success, or null on failure.
        /// </summary>
        public string PLO0901A4_GetProductUnitPriceR1V1(string stringProduct,string stringPriceBookID, string[] stringInfo,out double doubleUnitPrice,out double doubleDiscAmt,out double doubleRetailCost, out string stringStatus, out string[] stringOutputResult)
            {
            doubleUnitPrice = 0.0;
            doubleDiscAmt = 0.0;
            doubleRetailCost = 0.0;
            stringOutputResult = new string[3];
            try
                {
                objODBManager._stringCommand = "PLO0901A4.get_product_unit_price";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slot 0 holds the return value; the three Output values sit at 4, 5 and 6.
                OracleParameter[] objParameters = new OracleParameter[10];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringProduct;
                objParameters[3] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objParameters[3].Value = stringPriceBookID;
                objParameters[4] = new OracleParameter("p_unit_price", OracleDbType.Double,950);
                objParameters[4].Direction = ParameterDirection.Output;
                objParameters[5] = new OracleParameter("p_disc_amt", OracleDbType.Double, 950);
                objParameters[5].Direction = ParameterDirection.Output;
                objParameters[6] = new OracleParameter("p_retail_cost", OracleDbType.Double, 950);
                objParameters[6].Direction = ParameterDirection.Output; 
                objParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorCode;
                objParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[8].Direction = ParameterDirection.InputOutput;
                objParameters[8].Value = stringErrorMsg;
                objParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[9].Direction = ParameterDirection.InputOutput;
                objParameters[9].Value = stringErrorDetails;
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                // SaveData executes the call; the three values are read from the Output parameters
                // afterwards.
                string s = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringStatus == "SUCCESS")
                    {
                    // double.TryParse sets its out value to 0 whenever the text does not parse, so
                    // a value that cannot be read comes back as 0.
                    double.TryParse(objParameters[4].Value.ToString(), out doubleUnitPrice);
                    double.TryParse(objParameters[5].Value.ToString(), out doubleDiscAmt);
                    double.TryParse(objParameters[6].Value.ToString(), out doubleRetailCost);
                    }
                return stringStatus;
                }
            catch (NullReferenceException e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            catch (Exception e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
                finally
                {
                }
            }

        
        /// <summary>
        /// Returns one page of product rows filtered by product range, brand, type, categories,
        /// barcodes, supplier, references and color, plus a free condition and a sort clause, and
        /// sets intTotal from p_count.
        /// </summary>
        public DataSet PKWM0913A0_GetBatchProductDetailListR1V1(string stringFromProduct, string stringToProduct, string stringBrandID, string stringproductType, string stringCategory1, string stringCategory2,
                                                                string stringCategory5, string stringCategory6, string stringCategory11, string stringBarcode, string stringSupplier, string stringRef1, string stringRef2, string stringColorID, string stringInternalBarcode,
                                                                string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
            {
            stringOutputResult = new string[3];
            OracleParameter[] objOracleParameter;
            DataSet objDataset = new DataSet();
            intTotal = 0;
            try
                {
                objODBManager._stringCommand = "PKWM0913A0.get_batch_product_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slots are filled in the order listed here, not in argument order: category 5 and
                // 6 come before category 1 and 2, and category 11 comes after the supplier.
                objOracleParameter = new OracleParameter[26];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_from_bei_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringFromProduct;
                objOracleParameter[3] = new OracleParameter("p_to_bei_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringToProduct;
                objOracleParameter[4] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringBrandID;
                objOracleParameter[5] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringproductType;
                objOracleParameter[6] = new OracleParameter("p_category_5", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringCategory5;
                objOracleParameter[7] = new OracleParameter("p_category_6", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringCategory6;
                objOracleParameter[8] = new OracleParameter("p_category_1", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringCategory1;
                objOracleParameter[9] = new OracleParameter("p_category_2", OracleDbType.Varchar2);
                objOracleParameter[9].Value = stringCategory2;
                objOracleParameter[10] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOracleParameter[10].Value = stringBarcode;
                objOracleParameter[11] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[11].Value = stringSupplier;
                objOracleParameter[12] = new OracleParameter("p_category_11", OracleDbType.Varchar2);
                objOracleParameter[12].Value = stringCategory11;
                objOracleParameter[13] = new OracleParameter("p_ref_1", OracleDbType.Varchar2);
                objOracleParameter[13].Value = stringRef1;
                objOracleParameter[14] = new OracleParameter("p_ref_2", OracleDbType.Varchar2);
                objOracleParameter[14].Value = stringRef2;
                objOracleParameter[15] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = stringColorID;
                objOracleParameter[16] = new OracleParameter("p_internal_barcode", OracleDbType.Varchar2);
                objOracleParameter[16].Value = stringInternalBarcode;
                objOracleParameter[17] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[17].Value = intRecordFrom;
                objOracleParameter[18] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[18].Value = intRecordTo;
                objOracleParameter[19] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[19].Value = stringExpression;
                objOracleParameter[20] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[20].Value = stringOrderby;
                objOracleParameter[21] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[21].Direction = ParameterDirection.Output;
                objOracleParameter[21].Value = intTotal;
                objOracleParameter[22] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[22].Direction = ParameterDirection.Output;
                objOracleParameter[23] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[23].Direction = ParameterDirection.InputOutput;
                objOracleParameter[23].Value = stringErrorCode;
                objOracleParameter[24] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[24].Direction = ParameterDirection.InputOutput;
                objOracleParameter[24].Value = stringErrorMsg;
                objOracleParameter[25] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[25].Direction = ParameterDirection.InputOutput;
                objOracleParameter[25].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                objDataset = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    {
                    return null;
                    }
                // A null count can come back as the text "null"; that case is skipped and intTotal
                // stays 0. Otherwise TryParse sets it, or leaves 0 if the text does not parse.
                if (stringStatus == "SUCCESS" && objOracleParameter[21].Value!=null && objOracleParameter[21].Value.ToString()!="null")
                    {
                    int.TryParse(objOracleParameter[21].Value.ToString(), out intTotal);
                    }
                return objDataset;
                }
            catch (NullReferenceException e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            catch (Exception e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
                finally
                {
                }
            }

        /// <summary>
        /// Runs one procedure for a PIL_ID and returns SaveData's result, or null on failure.
        /// </summary>
        public string PKBL0207A5_GenerateInvoiceFromPickingR1V1(string stringID, string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
            {
            stringOutputResult = new string[3];
            try
                {
                objODBManager._stringCommand = "PKBL0207A5.generate_invoice_from_pick";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots with no return-value slot; audit values come from stringInfo[2],
                // stringInfo[3] and two conversions of the current time.
                OracleParameter[] objParameters = new OracleParameter[12];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];
                objParameters[1] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringID;
                objParameters[2] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[2].Value = "APPLICATION";
                objParameters[3] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objParameters[3].Value = stringInfo[3];
                objParameters[4] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[2];
                objParameters[5] = new OracleParameter("g_created_on", OracleDbType.Date);
                // A failed date conversion stops the call before SaveData runs, returning null
                // with the converter's status.
                objParameters[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objParameters[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParameters[6].Value = stringInfo[3];
                objParameters[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParameters[7].Value = stringInfo[2];
                objParameters[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objParameters[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[9].Direction = ParameterDirection.InputOutput;
                objParameters[9].Value = stringErrorCode;
                objParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[10].Direction = ParameterDirection.InputOutput;
                objParameters[10].Value = stringErrorMsg;
                objParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[11].Direction = ParameterDirection.InputOutput;
                objParameters[11].Value = stringErrorDetails;
                string s = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                return s;
                }
            catch (NullReferenceException e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            catch (Exception e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
                finally
                {
                }
            }


        /// <summary>
        /// Calls one procedure with batch, store, PIL_ID and id values through ReteriveData and
        /// returns its text result, or null on failure.
        /// </summary>
        public string PKWM0903A0_GeneratePickLocations1R1V1(string stringBatchID,string stringStoreID,string stringPILID, string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
            OracleParameter[] objOracleParameter;
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            try
                {
                objODBManager._stringCommand = "PKWM0903A0.generate_pick_locations_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slot 0 holds the return value; slots 1 to 11 follow.
                objOracleParameter = new OracleParameter[12];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringBatchID;
                objOracleParameter[3] = new OracleParameter("p_store_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringStoreID;
                objOracleParameter[4] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringPILID;
                objOracleParameter[5] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringID;
                // Only the modified audit values are sent in this call; there are no created
                // values.
                objOracleParameter[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringInfo[3];
                objOracleParameter[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringInfo[2];
                objOracleParameter[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOracleParameter[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;
                objOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;
                objOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // ReteriveData runs this call rather than SaveData or GetDataAdapter.
                string s = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    {
                    return null;
                    }
                return s;
                }
            catch (NullReferenceException e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            catch (Exception e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
                finally
                {
                }
            }
        
     
        /// <summary>
        /// Works like PLO0501C1_ListPOSPickingR1V1, with stringOrderby added as p_order_by at slot
        /// 4. That moves p_count to 5, the cursor to 6 and p_error_msg to 7.
        /// </summary>
        public DataSet PLO0501C1_ListPOSPickingR1V21(string[] stringSecurity, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
            {
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            intTotal = 0;
            try
                {
                // The security prefixes stack in the same way: stringSecurity[2] ends up in front
                // of stringSecurity[1], which is in front of stringExpression.
                if (stringSecurity[1].Length > 0)
                    {
                    stringExpression = stringSecurity[1] + " " + stringExpression;
                    }
                if (stringSecurity[2].Length > 0)
                    {
                    stringExpression = stringSecurity[2] + " " + stringExpression;
                    }
                objODBManager._stringCommand = "PLO0501C1.get_pos_picking_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOraclePrameter = new OracleParameter[8];
                objOraclePrameter[0] = new OracleParameter("p_pil_be_id", OracleDbType.Varchar2);
                objOraclePrameter[0].Value = stringInfo[1];
                objOraclePrameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePrameter[1].Value = intRecordFrom;
                objOraclePrameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePrameter[2].Value = intRecordTo;
                objOraclePrameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePrameter[3].Value = stringExpression;
                objOraclePrameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePrameter[4].Value = stringOrderby;
                objOraclePrameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePrameter[5].Direction = ParameterDirection.Output;
                objOraclePrameter[5].Value = intTotal;
                objOraclePrameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePrameter[6].Direction = ParameterDirection.Output;
                objOraclePrameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrameter[7].Direction = ParameterDirection.InputOutput;
                objOraclePrameter[7].Value = stringErrorMsg;
                objDataset = objODBManager.GetDataAdapter(objOraclePrameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    {
                    return null;
                    }
                if (stringStatus == "SUCCESS")
                    {
                    // p_count is read from slot 5 here, not slot 4 as in the other list method;
                    // TryParse leaves intTotal at 0 if the text does not parse.
                    int.TryParse(objOraclePrameter[5].Value.ToString(), out intTotal);
                    }
                return objDataset;
                }
            catch (NullReferenceException e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
            catch (Exception e)
                {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
                }
                finally
                {
                }
            }
        #endregion
        #region  "Auto generated "

        #endregion
    #endregion
    #endregion
        }

    }
