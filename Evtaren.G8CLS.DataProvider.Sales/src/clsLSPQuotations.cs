/*
 * Saves, reads, copies and changes the status of quotation records held in Oracle, with their item
 * rows and, in some variants, item detail rows, all through stored procedures. Each manipulation
 * method merges an incoming DataSet into a defaults DataSet, opens a connection and transaction on
 * the shared manager, walks the merged tables in index order (0 header, 1 items, 2 details), has a
 * builder turn each marked row into an OracleParameter array, runs it with SaveData and commits
 * once every row has succeeded. Inserted headers receive a newly generated id, and child rows
 * inserted in the same call are relinked to it through a map keyed by the header id they arrived
 * with. The read, copy, confirm and unconfirm methods set the manager's command name and type,
 * fill their own array and call GetDataAdapter or SaveData. Progress is passed along in a status
 * string, and each step runs only if the previous one left it equal to "SUCCESS".
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.DataProvider;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// Class for Header
    /// </summary>
    public class clsLSPQuotations
    {
        #region Variable Declaration
        /// <summary>
        /// Database manager shared by all methods of one instance. Read and action methods set its
        /// _stringCommand and _objCommandType, and manipulation methods set OraclParameters and
        /// begin a transaction on its objOraclConnection. Because this state lives on one object,
        /// calls on the same instance that interleave would overwrite each other's command
        /// settings, so one instance should serve one call at a time.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Receives the id that SaveData hands back for each saved header row, and is also put into
        /// the p_id output slot of the header and detail builders. It is a field, not a local, so
        /// it keeps its value between calls on the same instance. The id a manipulation method
        /// returns is therefore the last header id saved in that call, or the value left by an
        /// earlier call if no header row was saved this time.
        /// </summary>
        private string stringPrimaryID;

        /// <summary>
        /// The three error fields are the input half of the p_error_code, p_error_msg and
        /// p_error_details in-out parameters in every builder and in several reads. Nothing in this
        /// class assigns them, so their value on the way in is null, and text the procedures write
        /// back is not copied into them.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        /// <summary>
        /// Helper object used for the id given to p_lspqtn_id on header inserts, for the values put
        /// into Oracle date parameters, for filling the reference and audit blocks of parameter
        /// slots, for reworking rows marked "U" before they are built, and for turning a caught
        /// exception into stringStatus and stringOutputResult.
        /// </summary>
        clsCommonFunction objCommonFunction;
        #endregion
        #region Constructor and Destructor
        /// <summary>
        /// Creates the manager and the helper once per instance, and every method below reuses the
        /// same pair. A fresh instance starts with no command set on the manager and with
        /// stringPrimaryID null.
        /// </summary>
        public clsLSPQuotations()
        {
            // The manager is created here before any method can run, so each method can set
            // command state on it or open a connection through it without first checking for null.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Finalizer with an empty body. The connection is released by the DisposeConnection call
        /// in each manipulation method's finally block, not here.
        /// </summary>
        ~clsLSPQuotations()
        {
        }
        #endregion

        #region PSL0102A0.LSP_QUOTATION - manipulation

        /// <summary>
        /// This method will be used for saving, deleting or updating of PSL0102A0_LSPQuotations procedure
        /// </summary>
        /// <returns></returns>
        public string PSL0102_LSPQuotationsManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Saves one quotation (header table plus item table) in a single transaction and
            // returns "SUCCESS" with stringOutputResult holding the last saved header id. A status
            // other than "SUCCESS" from any step is returned at once, before Commit is reached. An
            // exception gives a null return, with status and output filled by the helper.
            // objDataSet must contain a table named t1 with at least one row, because that first
            // row decides whether the stored version is read.
            OracleTransaction objOracleTransaction;
            // Stays null when the first t1 row is an insert. In that case UpdatedRow receives null
            // as the stored copy for any row marked "U".
            DataSet DatasetOld = null;
            // Holds the row being processed and is passed to UpdatedRow by ref, so after an update
            // call it refers to whatever row that call leaves in it, and that row is the one
            // handed to the builder.
            DataRow objRowCurrent;

            // Maps the lspqtn_id an inserted header row arrived with to the id SaveData returned
            // for it, so items inserted in the same call can point at the new header. Example: a
            // header row carrying "NEW1" and saved as "Q0005" adds NEW1 -> Q0005, and a later
            // inserted item row with lspqtn_id "NEW1" is rewritten to "Q0005". A default
            // NameValueCollection compares keys without regard to case.
            NameValueCollection objNameValueCollection = new NameValueCollection();
            String stringKey;
            String stringCommandText;
            // Becomes true after the first successful header insert in this call. Until then no
            // child row is looked up in the map, so item rows handled before any header insert
            // keep the header id they carry.
            bool boolHeaderAdded = false;
            try
            {

                // Only the first t1 row's indicator is examined. For anything other than "I", the
                // stored header and items for its LSPQTN_ID are read before anything is written,
                // so UpdatedRow has the stored version available for rows marked "U".
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    DatasetOld = PSL0101A1_GetLSPQuotationsLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["LSPQTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed read returns its status here, before the write connection is opened
                    // and before the incoming rows are merged.
                    if (stringStatus == "SUCCESS")
                    {
                        // The read returns unnamed tables in cursor order, header first and then
                        // items. Renaming them t1 and t2 lines them up by name with the table
                        // names this method later passes to UpdatedRow. A result with fewer than
                        // two tables makes Tables[1] throw, and the catch block reports it.
                        DatasetOld.Tables[0].TableName = "t1";
                        DatasetOld.Tables[1].TableName = "t2";
                        // Runs before the incoming rows are merged into the defaults, so the
                        // stored copy receives the default tables and columns
                        // (MissingSchemaAction.Add adds any it lacks) but none of objDataSet's
                        // rows. With preserveChanges false, default values overwrite stored values
                        // wherever rows match.
                        DatasetOld.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Replaces whatever output the read left with three empty slots, so a
                        // later success does not carry the read's output forward.
                        stringOutputResult = new String[3];
                    }
                    else
                        return stringStatus;
                }

                // Folds the incoming rows into the defaults DataSet, and the loop below walks that
                // merged DataSet. Table order therefore comes from objDatasetDefault, with any
                // table found only in objDataSet appended after its own tables. With
                // preserveChanges false, incoming values replace default values in matching rows.
                objDatasetDefault.Merge(objDataSet, false);



                // The write connection is opened only after both merges, and its status is checked
                // before a transaction is begun on it.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // The transaction is begun on the manager's own connection. The builders send
                // p_commit "N", and the only Commit in this method comes after the last row has
                // been saved.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Execute each transaction
                for (int intTransaction = 0; intTransaction < objDatasetDefault.Tables.Count; intTransaction++)
                {
                    //To check wether transaction have record or not
                    if (objDatasetDefault.Tables[intTransaction].Rows.Count > 0)
                    {
                        //Execute each record
                        for (int intRecord = 0; intRecord < objDatasetDefault.Tables[intTransaction].Rows.Count; intRecord++)
                        {
                            // store current record in local variable 
                            objRowCurrent = objDatasetDefault.Tables[intTransaction].Rows[intRecord];
                            //Check the dml indicator wether (delete, update or insert)
                            if (objRowCurrent["dml_indicator"].ToString() != "")
                            {
                                //change sys_id,sys_date and sys_time if they are updating 
                                switch (intTransaction)
                                {
                                    // Table index 0 is saved as header rows and index 1 as item
                                    // rows. A merged table at index 2 or higher matches no case,
                                    // so its rows are passed over here. Rows whose dml_indicator
                                    // is empty (including DBNull, whose ToString is "") were
                                    // already skipped above.
                                    case 0: // PSL0102A0.LSP_QUOTATION
                                        // An update first goes through UpdatedRow together with
                                        // the incoming DataSet, the stored copy, table name t1 and
                                        // key column LSPQTN_ID. A status other than "SUCCESS" from
                                        // that call ends the save before anything is built for
                                        // this row.
                                        if (objRowCurrent["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, DatasetOld, ref objRowCurrent, "t1", "LSPQTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // The builder's array is stored on the manager before
                                        // SaveData runs, because this SaveData call receives only
                                        // the command text. For an insert the builder also asks
                                        // the helper for the new header id, so an id-generation
                                        // failure stops the save here.
                                        this.objODBManager.OraclParameters = PSL0102A0_LSPQuotations(objRowCurrent, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // This SaveData overload writes the saved header's id into
                                        // the stringPrimaryID field through its out argument. The
                                        // field is later reported back to the caller and used as
                                        // the map value for inserts.
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Only inserts are mapped. The key is the lspqtn_id still
                                        // in the row, which is the id the row arrived with,
                                        // because the builder put the generated id into the
                                        // parameter and not into the row. The value is the id
                                        // returned by SaveData.
                                        if (stringStatus == "SUCCESS" && objRowCurrent["dml_indicator"].ToString() == "I")
                                        {
                                            // NameValueCollection.Add does not replace an existing
                                            // entry. If two inserted headers used the same
                                            // incoming id, a lookup would return both saved ids
                                            // joined by a comma.
                                            objNameValueCollection.Add(objRowCurrent["lspqtn_id"].ToString(), stringPrimaryID);
                                            boolHeaderAdded = true;
                                        }
                                        break;
                                    // Item rows: an update goes through UpdatedRow on t2 keyed by
                                    // LSPQTNI_ID, and an insert gets its header id rewritten,
                                    // before the item builder runs.
                                    case 1: // PSL0102A1.LSP_QUOTATION_ITEM
                                        if (objRowCurrent["dml_indicator"].ToString() == "U")
                                        {
                                            // The update rework for items uses the same incoming
                                            // and stored DataSets as the header case, but table t2
                                            // and key LSPQTNI_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, DatasetOld, ref objRowCurrent, "t2", "LSPQTNI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }


                                        // The rewrite happens only for inserts, only after a
                                        // header was inserted in this call, and only when the
                                        // row's lspqtn_id is a key in the map. Otherwise the id
                                        // the row carries is sent unchanged, so items added to a
                                        // quotation that is already stored keep their real header
                                        // id.
                                        if (objRowCurrent["dml_indicator"].ToString() == "I" && boolHeaderAdded == true)
                                        {
                                            // The key is the header id exactly as the client put
                                            // it in the item row. It matches a map entry only if
                                            // it equals (ignoring case) the id an inserted header
                                            // row carried.
                                            stringKey = objRowCurrent["lspqtn_id"].ToString();
                                            if (objNameValueCollection[stringKey] != null)
                                                objRowCurrent["lspqtn_id"] = objNameValueCollection[stringKey];
                                        }
                                        // The item builder takes the header id from the row, so
                                        // the rewrite above must come first. Its array replaces
                                        // the header's array on the manager.
                                        this.objODBManager.OraclParameters = PSL0102A2_LSPQuotationsItems(objRowCurrent, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Items are saved with the SaveData overload that has no
                                        // id output, so stringPrimaryID still holds the last
                                        // header id after item rows are saved.
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }
                // Reached only when every row with a non-empty indicator in tables 0 and 1 was
                // saved with "SUCCESS". Each earlier exit returns without calling Commit.
                objOracleTransaction.Commit();
                // The output becomes a single slot holding stringPrimaryID. For a save that
                // touched only item rows, this is the value the field held before the call.
                stringOutputResult = new String[1];
                stringOutputResult[0] = stringPrimaryID;
                // Every status other than "SUCCESS" has already returned, so the value returned
                // here is "SUCCESS", coming from the last step or, if no row was saved, from
                // OpenConnection.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Exceptions such as a column missing from a row are turned into stringStatus and
                // stringOutputResult by the helper. The method then returns null rather than the
                // status text, so callers need to read stringStatus rather than the return value.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // The catch path returns null and never reaches Commit.
                return null;
            }
            finally
            {
                // Runs on every exit: success, early returns that skip Commit, and the exception
                // path. It also runs when the method leaves before OpenConnection was called, so
                // DisposeConnection can be reached with no connection opened in this call.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                stringCommandText = null;
                objOracleTransaction = null;
                objRowCurrent = null;
            }
        }

        /// <summary>
        /// This method is used to insert value to the PSL0102A0.LSP_QUOTATION
        /// </summary>
        /// <returns></returns>
        public OracleParameter[] PSL0102A0_LSPQuotations(DataRow objDataRow, String[] stringInfo, out string stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // Builds the 47-slot parameter array for PSL0102A0.lsp_quotations from one merged
            // header row and executes nothing itself. Slot 0 is the return value, the procedure's
            // parameters run from slot 1 to 46, and two blocks in the middle are filled by the
            // helper. Any failed conversion or helper call returns null with that status, and the
            // caller stops on the status before using the array.
            stringCommandText = "PSL0102A0.lsp_quotations";
            try
            {

                // Slots 14 to 28 and 32 to 37 are not written in this method. They lie between
                // explicitly assigned slots and are left to the two helper calls below, which
                // receive the array and a starting index.
                OracleParameter[] objOracleParameter = new OracleParameter[47];
                objOracleParameter[1] = new OracleParameter("p_lspqtn_be_id", OracleDbType.Varchar2);
                // The first procedure parameter comes from stringInfo[1] rather than from the row,
                // as in every builder and read in this class, so stringInfo needs at least two
                // entries.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_lspqtn_id", OracleDbType.Varchar2);
                // On insert the id comes from the helper, called with "LSPQTN", "LSPQTN", "Y", the
                // row's trans_date text and this instance's manager. On any other indicator the
                // row's own lspqtn_id is sent. The row is not changed in either case.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // A failed id request returns null here, so no header is saved without an id
                    // from the helper.
                    objOracleParameter[2].Value = objCommonFunction.GenerateSequences("LSPQTN", "LSPQTN", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[2].Value = objDataRow["lspqtn_id"].ToString();

                // Date columns follow one rule: an empty string, which includes DBNull because its
                // ToString is "", is sent as null, and any other text goes through the helper's
                // conversion. A conversion that does not report "SUCCESS" makes the builder return
                // null.
                objOracleParameter[3] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                    objOracleParameter[3].Value = null;
                else
                {
                    objOracleParameter[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                // Plain text columns are sent with ToString, so a DBNull column arrives at the
                // procedure as an empty string rather than as null.
                objOracleParameter[4] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["becty_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameter[6] = new OracleParameter("p_terminal_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["terminal_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["bedc_id"].ToString();

                objOracleParameter[8] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["besp_id"].ToString();

                // from_date and to_date use the same empty-means-null date rule as trans_date.
                objOracleParameter[9] = new OracleParameter("p_from_date", OracleDbType.Date);
                if (objDataRow["from_date"].ToString() == "")
                    objOracleParameter[9].Value = null;
                else
                {
                    objOracleParameter[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOracleParameter[10] = new OracleParameter("p_to_date", OracleDbType.Date);
                if (objDataRow["to_date"].ToString() == "")
                    objOracleParameter[10].Value = null;
                else
                {
                    objOracleParameter[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Remarks and the two status columns are copied as text without any check; the
                // procedure receives exactly what the row holds.
                objOracleParameter[11] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["remarks"].ToString();

                objOracleParameter[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["trans_status"].ToString();

                objOracleParameter[13] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["process_status"].ToString();

                // Fills the reference block starting at slot 14 from the row. The next explicit
                // slot is 29, so this block covers 15 slots, 14 to 28. A failure here returns null
                // before the remaining slots are built.
                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                // p_delmark is read from the row here. The first detail builder below sends a
                // fixed value instead.
                objOracleParameter[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["delmark"].ToString();

                objOracleParameter[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every header saved through this builder is sent with p_gw_status "UNSEND",
                // whatever the row holds.
                objOracleParameter[30].Value = "UNSEND";

                objOracleParameter[31] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                // stringInfo[0] is sent as p_data_source.
                objOracleParameter[31].Value = stringInfo[0];

                // Fills the audit block from slot 32; the slots between the explicit 31 and 38 (32
                // to 37) are left to this call.
                objCommonFunction.AuditTrialInfoP(32, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Fixed module name "SALES" for header saves.
                objOracleParameter[38] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[38].Value = "SALES";

                // p_update_id is fixed at "Y" and p_commit at "N". The only Commit call for these
                // saves is the one in the manipulation method.
                objOracleParameter[39] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[39].Value = "Y";
                objOracleParameter[40] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid is read from the row as text. A row without a rowid column throws, and the
                // catch below reports it.
                objOracleParameter[40].Value = objDataRow["rowid"].ToString();
                objOracleParameter[41] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[41].Value = "N";
                // The three error parameters are in-out with sizes 100, 4000 and 4000, which limit
                // how much text the procedure can write back into each.
                objOracleParameter[42] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[42].Direction = ParameterDirection.InputOutput;
                objOracleParameter[42].Value = stringErrorCode;

                objOracleParameter[43] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[43].Direction = ParameterDirection.InputOutput;
                objOracleParameter[43].Value = stringErrorMsg;

                objOracleParameter[44] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[44].Direction = ParameterDirection.InputOutput;
                objOracleParameter[44].Value = stringErrorDetails;

                // p_dml_indicator is declared with size 1 and carries the row's indicator as is.
                // Any non-empty value that reached the loop, not only "I" and "U", is passed
                // through.
                objOracleParameter[45] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[45].Value = objDataRow["dml_indicator"].ToString();

                // p_id is output-only with size 50; the saved header's id comes back through it
                // after execution.
                objOracleParameter[46] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[46].Direction = ParameterDirection.Output;
                objOracleParameter[46].Value = stringPrimaryID;

                // The return-value slot is built last but sits at index 0, ahead of all the
                // procedure parameters.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Success is reported only after every slot owned by this builder is set; on this
                // path stringOutputResult is null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // An exception, for example a column missing from the row, is reported through the
                // helper, and the builder returns null. The caller checks stringStatus before
                // touching the array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // do nothing;
            }
        }

        /// <summary>
        /// This method is used to insert value to the PSL0102A2.LSP_QUOTATION_ITEM
        /// </summary>
        /// <returns></returns>
        public OracleParameter[] PSL0102A2_LSPQuotationsItems(DataRow objDataRow, String[] stringInfo, out string stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // Builds the 51-slot item array for PSL0102A2.lsp_quotation_items. Unlike the header
            // builder it never generates an id: p_lspqtn_id comes from the row, which the caller
            // has already rewritten for items inserted with a new header, and p_lspqtni_id is sent
            // as the row holds it.
            stringCommandText = "PSL0102A2.lsp_quotation_items";
            try
            {

                // Slots 18 to 32 and 36 to 41 are left to the helper's reference and audit blocks.
                // Slot 0 is the return value, and there is no p_id slot, because items are saved
                // without an id coming back.
                OracleParameter[] objOracleParameter = new OracleParameter[51];
                objOracleParameter[1] = new OracleParameter("p_lspqtn_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_lspqtn_id", OracleDbType.Varchar2);
                // This is where the caller's rewrite takes effect: an inserted item under a new
                // header sends the saved header id, and any other item sends the id it arrived
                // with.
                objOracleParameter[2].Value = objDataRow["lspqtn_id"].ToString();

                // The item's own id is never generated here; whatever the row holds, including an
                // empty string, is passed to the procedure.
                objOracleParameter[3] = new OracleParameter("p_lspqtni_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["lspqtni_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["description"].ToString();

                objOracleParameter[5] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[6] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["beserpo_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["beserpo_id_1"].ToString();

                objOracleParameter[8] = new OracleParameter("p_min_price", OracleDbType.Double);
                if (objDataRow["min_price"].ToString() == "")
                    objOracleParameter[8].Value = null;
                else
                    objOracleParameter[8].Value = Convert.ToDouble(objDataRow["min_price"].ToString());

                objOracleParameter[9] = new OracleParameter("p_max_price", OracleDbType.Double);
                if (objDataRow["max_price"].ToString() == "")
                    objOracleParameter[9].Value = null;
                else
                    objOracleParameter[9].Value = Convert.ToDouble(objDataRow["max_price"].ToString());

                // becur_id sits between the price columns as plain text and is not validated
                // against the prices.
                objOracleParameter[10] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["becur_id"].ToString();

                // cost_price, unit_price and exrate follow the same blank-means-null number rule
                // as the minimum and maximum prices.
                objOracleParameter[11] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objOracleParameter[11].Value = null;
                else
                    objOracleParameter[11].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());

                // base_uom_id is sent as text without conversion.
                objOracleParameter[12] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[13] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString() == "")
                    objOracleParameter[13].Value = null;
                else
                    objOracleParameter[13].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOracleParameter[14] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objOracleParameter[14].Value = null;
                else
                    objOracleParameter[14].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                // The remaining text columns up to slot 17 are copied straight from the row.
                objOracleParameter[15] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["betat_id"].ToString();

                objOracleParameter[16] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["serp_id"].ToString();

                objOracleParameter[17] = new OracleParameter("p_serp_description", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow["serp_description"].ToString();

                // Reference block from slot 18; the next explicit slot is 33, so the block covers
                // 18 to 32.
                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // p_delmark and the fixed gateway status follow the same pattern as the header
                // builder, shifted to slots 33 and 34.
                objOracleParameter[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["delmark"].ToString();

                objOracleParameter[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "UNSEND";

                // The data source comes from stringInfo[0], as for headers.
                objOracleParameter[35] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[35].Value = stringInfo[0];

                // Audit block from slot 36; slots 36 to 41 lie before rental_free_days at 42.
                objCommonFunction.AuditTrialInfoP(36, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // rental_free_days is sent as Varchar2 text without any numeric conversion.
                objOracleParameter[42] = new OracleParameter("p_rental_free_days", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["rental_free_days"].ToString();

                // Fixed module name "SALES".
                objOracleParameter[43] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[43].Value = "SALES";

                // Update flag "Y" and commit flag "N" as in the header builder; the transaction is
                // committed by the caller.
                objOracleParameter[44] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[44].Value = "Y";
                // The rowid text is taken from the row as is, and an empty string is sent for rows
                // that have none.
                objOracleParameter[45] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[45].Value = objDataRow["rowid"].ToString();
                objOracleParameter[46] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[46].Value = "N";
                // The error trio occupies slots 47 to 49 with the same sizes as in the header
                // array.
                objOracleParameter[47] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[47].Direction = ParameterDirection.InputOutput;
                objOracleParameter[47].Value = stringErrorCode;

                objOracleParameter[48] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[48].Direction = ParameterDirection.InputOutput;
                objOracleParameter[48].Value = stringErrorMsg;

                objOracleParameter[49] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[49].Direction = ParameterDirection.InputOutput;
                objOracleParameter[49].Value = stringErrorDetails;

                // The last procedure slot carries the row's indicator, sized to one character.
                objOracleParameter[50] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[50].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 again holds the return value; with no p_id slot, the array ends at 50.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Builder failures return null, and the manipulation method stops on the status
                // the helper set.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // do nothing;
            }
        }
        #endregion
        #region PSL0101A.Q_LSP_QUOTATIONS_LISTS

        /// <summary>
        /// Method to get the daat for list of data
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PSL0101A1_GetLSPQuotationsListsR1V1(String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            // Reads one page of the quotation list. intRecordFrom and intRecordTo go to
            // p_from_rec_no and p_to_rec_no, stringExpression and stringOrderBy go unchanged to
            // p_condition and p_order_by, and the p_count output becomes intTotal. Example: asking
            // for records 21 to 40 returns that page, with intTotal holding the count the
            // procedure reports. intTotal is set to 0 first so the out parameter has a value on
            // every exit.
            intTotal = 0;
            DataSet objDataset;
            try
            {
                // A new DataSet is created here but replaced by the one GetDataAdapter returns.
                objDataset = new DataSet();
                // Eight slots numbered from 0, with no return-value slot, unlike the single-record
                // reads.
                OracleParameter[] objOracleParameter = new OracleParameter[8];
                // Command name and type are set on the shared manager, and GetDataAdapter below
                // receives only the parameters, so these settings must not change between here and
                // that call.
                objODBManager._stringCommand = "PSL0102A1.get_lsp_quotation_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The first parameter comes from stringInfo[1], as in the other reads.
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];
                // The record range is sent as two Int32 values.
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;
                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;
                // The condition and ordering texts go to the procedure as parameter values exactly
                // as given.
                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;
                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;
                // p_count is output-only. intTotal is still 0 when it is assigned here, and the
                // count is read back from this slot after the call.
                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;
                //Cursor 
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The ref cursor output is the result set that comes back through GetDataAdapter.
                objOracleParameter[6].Direction = ParameterDirection.Output;
                //error msg
                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                // In-out error text of up to 4000 characters, starting from the class's
                // error-message field.
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;
                // A status other than "SUCCESS" from the read returns null, and intTotal stays 0
                // in that case.
                objDataset = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // int.TryParse leaves intTotal at 0 when the output text is not an integer, so the
                // method still returns the rows.
                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);
                objOracleParameter = null;
                return objDataset;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local in finally does not affect what the caller receives, because
                // the return value was already taken before the finally block ran.
                objDataset = null;
            }
        }

        /// <summary>
        /// Method to get the last record at every saving and also when display all details after opening
        /// </summary>
        /// <param name="stringId">This is for paramter id</param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PSL0101A1_GetLSPQuotationsLastRecordR1V1(string stringId, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Reads one stored quotation by id through two ref cursors, header first and then
            // items. The manipulation methods that use it treat Tables[0] and Tables[1] of the
            // result as those two cursors and rename them t1 and t2.
            DataSet objDataSet = new DataSet();
            try
            {
                // Command name and type are set on the shared manager before the parameters are
                // built; GetDataAdapter runs what is set here.
                objODBManager._stringCommand = "PSL0102A1.get_lsp_quotation_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Nine slots: the return value at 0, then be id, quotation id, two cursors, module
                // name and the error trio.
                OracleParameter[] objOracleParameter = new OracleParameter[9];

                //BE_id to which user login
                objOracleParameter[1] = new OracleParameter("p_lspqtn_be_id", OracleDbType.Varchar2, 950);
                // The id parameters are declared with size 950 and an explicit Input direction.
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];
                //Primary Key
                objOracleParameter[2] = new OracleParameter("p_lspqtn_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                // stringId is sent as given. For an id that does not exist, what comes back is
                // whatever the procedure returns.
                objOracleParameter[2].Value = stringId;
                //Cursor for LSP_QUOTATIONS
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Both cursors are declared InputOutput rather than Output, and neither is given
                // an input value.
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                //Cursor for LSP_QUOTATION_ITEMS
                objOracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                // The second cursor carries the item rows; it is this table that becomes t2 for
                // UpdatedRow.
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                //module name
                objOracleParameter[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                // Fixed module name "SALES".
                objOracleParameter[5].Value = "SALES";

                //error span                                           
                objOracleParameter[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The error trio uses the same in-out sizes as the builders.
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorCode;
                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;
                objOracleParameter[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorDetails;

                // The return-value slot is set last at index 0.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // A status other than "SUCCESS" returns null, and the manipulation method then
                // returns that status before it touches the null DataSet.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOracleParameter = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // As in the list read, clearing the local here does not change the DataSet already
                // handed back.
                objDataSet = null;
            }
        }

        /// <summary>
        /// This method is used to duplicate PSL0102.Q_LSP_QUOTATIONS
        /// </summary>
        /// <returns></returns>
        public string PSL0102A3_CopyLSPQuotationsR1V1(String stringID, DateTime objFromDate, DateTime objToDate, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Calls PSL0102A3.copy_lsp_quotation with a quotation id, the two dates and the
            // modifier details, and returns the text of its p_ret_id output. The output array
            // starts as three empty slots, so it has a value on every exit, including the early
            // ones.
            stringOutputResult = new string[3];
            try
            {
                // No transaction is begun here; the SaveData overload that takes the array runs
                // the command set on the manager.
                objODBManager._stringCommand = "PSL0102A3.copy_lsp_quotation";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Nine slots from 0, with no return-value slot; p_ret_id at 7 carries the result
                // back.
                OracleParameter[] objOracleParameter = new OracleParameter[9];
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];
                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringID;
                objOracleParameter[2] = new OracleParameter("p_from_date", OracleDbType.Date);
                // objFromDate and objToDate are sent as DateTime values directly, without the
                // helper conversion used for dates read from rows.
                objOracleParameter[2].Value = objFromDate;
                objOracleParameter[3] = new OracleParameter("p_to_date", OracleDbType.Date);
                objOracleParameter[3].Value = objToDate;
                objOracleParameter[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                // stringInfo[3] supplies g_modified_at and stringInfo[2] g_modified_by, so
                // stringInfo needs four entries for this call.
                objOracleParameter[4].Value = stringInfo[3];
                objOracleParameter[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringInfo[2];
                objOracleParameter[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The current local time is turned into text with the current culture and then
                // passed through the helper's conversion. A failed conversion returns null before
                // anything is saved.
                objOracleParameter[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                //Mandatory output parameter in G5 application
                objOracleParameter[7] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                // Output of up to 4000 characters, read back after SaveData as this method's
                // result.
                objOracleParameter[7].Direction = System.Data.ParameterDirection.Output;
                //Error Message from Sending to Oracle
                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = System.Data.ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;

                // A status other than "SUCCESS" returns null, and p_ret_id is not read in that
                // case.
                String success = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // The returned id is the text of the p_ret_id value. Convert.ToString gives an
                // empty string when the value is null.
                return Convert.ToString(objOracleParameter[7].Value);
            }
            catch (Exception objException)
            {
                // Exceptions are reported through the helper, and null is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// This method is used to confirm PSL0102.Q_LSP_QUOTATIONS
        /// </summary>
        /// <returns></returns>
        public string PKLO0207A0_ConfirmLSPQuotationR1V1(String stringID, string stringProcessStatus, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Calls PKLO0207A0.update_lsp_quotation_status for one quotation id with the given
            // status text and the modifier details, and returns SaveData's result string, or null
            // on failure.
            stringOutputResult = new string[3];
            try
            {

                // Command name and type are set on the shared manager, and SaveData below runs
                // them with this array.
                objODBManager._stringCommand = "PKLO0207A0.update_lsp_quotation_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eight slots: the return value at 0, then be id, quotation id, status, the three
                // modifier values and an in-out error message.
                OracleParameter[] objOracleParameter = new OracleParameter[8];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringID;
                objOracleParameter[3] = new OracleParameter("p_status", OracleDbType.Varchar2);
                // stringProcessStatus goes through exactly as given; its value is not checked
                // here.
                objOracleParameter[3].Value = stringProcessStatus;
                objOracleParameter[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[3];
                objOracleParameter[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringInfo[2];
                objOracleParameter[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The modification time is the current time, converted through the helper as in
                // the copy method.
                objOracleParameter[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Only the error message is sent here, not the code and details fields.
                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = System.Data.ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                //Mandatory output parameter in G5 application
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value slot is named returnValue and sized 255.
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // The string SaveData returns is what this method passes back on success.
                String success = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // On this path stringStatus is "SUCCESS" and the caller receives SaveData's
                // string.
                return success;
            }
            catch (Exception objException)
            {
                // Exceptions produce a null return, with status and output filled by the helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// This method is used to Copy The PSL0102.Q_LSP_QUOTATIONS TO another location PSL0102.Q_LSP_QUOTATIONS
        /// </summary>
        /// <returns></returns>
        public string PSL0102A0_CopyLSPQuotationByLocR1V1(String stringID, string stringCountry, string stringCountryLoc, string stringToCountry, string stringToCountryLoc, String[] stringInfo, out string stringNewID, out String stringStatus, out String[] stringOutputResult)
        {
            // Calls PSL0102A3.COPY_LSP_QTN_BY_LOC with a quotation id, the
            // stringCountry/stringCountryLoc pair and the stringToCountry/stringToCountryLoc pair,
            // returns SaveData's result and puts any id the procedure writes into p_ret_id in
            // stringNewID. The output array starts as three empty slots.
            stringOutputResult = new string[3];
            // stringNewID starts empty and is replaced only when the procedure hands back a usable
            // id, so it is empty on every failure path.
            stringNewID = string.Empty;
            try
            {
                // Same package as the date-range copy, with a different procedure name.
                objODBManager._stringCommand = "PSL0102A3.COPY_LSP_QTN_BY_LOC";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots from 0: ids at 0 to 5, modifier values at 6 to 8, p_ret_id at 9 and
                // the error message at 10.
                OracleParameter[] objOracleParameter = new OracleParameter[11];
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];
                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringID;
                objOracleParameter[2] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringCountry;
                objOracleParameter[3] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringCountryLoc;
                objOracleParameter[4] = new OracleParameter("p_to_becty_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringToCountry;
                objOracleParameter[5] = new OracleParameter("p_to_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringToCountryLoc;
                objOracleParameter[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringInfo[3];
                objOracleParameter[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringInfo[2];
                objOracleParameter[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The modification time is converted as in the other action methods, and a failed
                // conversion returns null before SaveData runs.
                objOracleParameter[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // p_ret_id is InputOutput with size 950 and has no input value set, so only what
                // the procedure writes back is used.
                objOracleParameter[9] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 950);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                // In-out error message of up to 4000 characters.
                objOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;

                // A status other than "SUCCESS" returns null, and stringNewID stays empty.
                String success = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // The id is taken only if the value is not null and its text is not "null". A
                // value whose text reads "null" leaves stringNewID empty.
                if (objOracleParameter[9].Value != null)
                    if (objOracleParameter[9].Value.ToString() != "null")
                        stringNewID = objOracleParameter[9].Value.ToString();
                // The return value is SaveData's own string; the new id travels only through
                // stringNewID.
                return success;
            }
            catch (Exception objException)
            {
                // Exceptions are reported through the helper and null is returned, with
                // stringNewID still empty.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// This method is used to Unconfirm PSL0102.Q_LSP_QUOTATIONS
        /// </summary>
        /// <returns></returns>
        public string PKLO0207A0_UnConfirmLSPQuotationR1V1(String stringID, string stringReason, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Calls PKLO0207A0.unconfirm_lsp_quotation_status for one quotation id with
            // stringReason and the modifier details, and sends the full error trio. It returns
            // SaveData's result string, or null on failure.
            stringOutputResult = new string[3];
            try
            {

                // Same package as the confirm method; the command is set on the shared manager.
                objODBManager._stringCommand = "PKLO0207A0.unconfirm_lsp_quotation_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Ten slots: the return value at 0, then be id, quotation id, reason, three
                // modifier values and the error trio at 7 to 9.
                OracleParameter[] objOracleParameter = new OracleParameter[10];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringID;
                objOracleParameter[3] = new OracleParameter("p_reason", OracleDbType.Varchar2);
                // stringReason goes through as given, with no check here.
                objOracleParameter[3].Value = stringReason;
                objOracleParameter[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[3];
                objOracleParameter[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringInfo[2];
                objOracleParameter[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The modification time is converted from the current time, and a failure stops
                // the call before anything is saved.
                objOracleParameter[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                //error span                                           
                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // Unlike the confirm method, this call sends the code, message and details error
                // parameters.
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;
                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;
                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;
                //Mandatory output parameter in G5 application
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Return value at slot 0, read by the manager's SaveData.
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // SaveData's string is returned when the status is "SUCCESS".
                String success = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                return success;
            }
            catch (Exception objException)
            {
                // Exceptions produce a null return through the helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PSL0102A. - Quotation Amendment


        /// <summary>
        /// This method will be used for saving, deleting or updating of PSL0102A1_LSPQuotationsItems procedure
        /// </summary>
        /// <returns></returns>
        public string PSL0102_LSPQuotationsManipulationR2V1(DataSet objDataSet, DataSet objDatasetDefault, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Same flow as PSL0102_LSPQuotationsManipulationR1V1, but over three levels. The
            // stored read yields three tables renamed t1, t2 and t3, and table index 2 of the
            // merged defaults is saved as item detail rows through
            // PSL0102A4_LSPQtnItemDetailsR1V1. Header and item rows use the R2V1 builders, which
            // send more columns than the R1V1 builders.
            OracleTransaction objOracleTransaction;
            // Null when the first t1 row is an insert, so rows marked "U" in any of the three
            // tables then reach UpdatedRow with a null stored copy.
            DataSet DatasetOld = null;
            DataRow objRowCurrent;

            // One map serves both child levels: item and detail inserts are both relinked through
            // the header ids recorded here.
            NameValueCollection objNameValueCollection = new NameValueCollection();
            String stringKey;
            String stringCommandText;
            // Set by the first header insert, and checked by both the item case and the detail
            // case.
            bool boolHeaderAdded = false;
            try
            {

                // As in the R1V1 flow, only the first t1 row's indicator decides whether the
                // stored version is read.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Uses the three-cursor read, so the stored copy includes item details.
                    DatasetOld = PSL0101A1_GetLSPQuotationsLastRecordR2V1(objDataSet.Tables["t1"].Rows[0]["LSPQTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Tables are renamed by position; the read's cursor order must stay
                        // header, items, details.
                        DatasetOld.Tables[0].TableName = "t1";
                        DatasetOld.Tables[1].TableName = "t2";
                        // The read must return at least three tables here. With fewer, Tables[2]
                        // throws, and the catch block reports it.
                        DatasetOld.Tables[2].TableName = "t3";
                        // The defaults are merged into the stored copy before the incoming rows
                        // are merged into the defaults, as in the R1V1 flow.
                        DatasetOld.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new String[3];
                    }
                    else
                        return stringStatus;
                }

                // The loop walks the defaults DataSet after this merge, so the table order it
                // follows is the defaults' own.
                objDatasetDefault.Merge(objDataSet, false);



                // The connection is opened only after both merges, and its status is checked
                // before a transaction is begun.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // One transaction covers header, item and detail saves, and nothing is committed
                // until every row has succeeded.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Execute each transaction
                for (int intTransaction = 0; intTransaction < objDatasetDefault.Tables.Count; intTransaction++)
                {
                    //To check wether transaction have record or not
                    if (objDatasetDefault.Tables[intTransaction].Rows.Count > 0)
                    {
                        //Execute each record
                        for (int intRecord = 0; intRecord < objDatasetDefault.Tables[intTransaction].Rows.Count; intRecord++)
                        {
                            // store current record in local variable 
                            objRowCurrent = objDatasetDefault.Tables[intTransaction].Rows[intRecord];
                            //Check the dml indicator wether (delete, update or insert)
                            if (objRowCurrent["dml_indicator"].ToString() != "")
                            {
                                //change sys_id,sys_date and sys_time if they are updating 
                                switch (intTransaction)
                                {
                                    // Header case for this flow: the same update rework, id
                                    // capture and map entry as in the R1V1 header case.
                                    case 0: // PSL0102A0.LSP_QUOTATION
                                        if (objRowCurrent["dml_indicator"].ToString() == "U")
                                        {
                                            // The header update rework uses t1 and LSPQTN_ID, as
                                            // in the other flows.
                                            objCommonFunction.UpdatedRow(objDataSet, DatasetOld, ref objRowCurrent, "t1", "LSPQTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // The header array comes from PSL0102A0_LSPQuotationsR2V1,
                                        // which adds becur_id and two beserpo columns to what the
                                        // R1V1 header sends.
                                        this.objODBManager.OraclParameters = PSL0102A0_LSPQuotationsR2V1(objRowCurrent, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // The saved header id lands in stringPrimaryID and is
                                        // mapped below for inserts.
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Only inserted headers add a map entry, keyed by the id
                                        // the row arrived with.
                                        if (stringStatus == "SUCCESS" && objRowCurrent["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValueCollection.Add(objRowCurrent["lspqtn_id"].ToString(), stringPrimaryID);
                                            boolHeaderAdded = true;
                                        }
                                        break;
                                    // Item rows are reworked on t2 when marked "U" and relinked
                                    // when inserted, then built by the R2V1 item builder.
                                    case 1: // PSL0102A1.LSP_QUOTATION_ITEM
                                        if (objRowCurrent["dml_indicator"].ToString() == "U")
                                        {
                                            // Same update rework as in the R1V1 item case: t2 with
                                            // LSPQTNI_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, DatasetOld, ref objRowCurrent, "t2", "LSPQTNI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }


                                        // Items inserted under a header that was also inserted in
                                        // this call receive the header's saved id.
                                        if (objRowCurrent["dml_indicator"].ToString() == "I" && boolHeaderAdded == true)
                                        {
                                            stringKey = objRowCurrent["lspqtn_id"].ToString();
                                            if (objNameValueCollection[stringKey] != null)
                                                objRowCurrent["lspqtn_id"] = objNameValueCollection[stringKey];
                                        }
                                        // The R2V1 item builder also sends becty_id and bectyl_id
                                        // from the row.
                                        this.objODBManager.OraclParameters = PSL0102A2_LSPQuotationsItemsR2V1(objRowCurrent, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Items are saved without an id coming back, so
                                        // stringPrimaryID keeps the header id.
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                    // Detail rows: an update goes through UpdatedRow on t3 keyed
                                    // by LSPQTNID_ID. An insert after a new header has only its
                                    // lspqtn_id remapped, while its lspqtni_id is sent as the row
                                    // holds it.
                                    case 2: // PSL0102A3.LSP_QUOTATION_ITEM_DETAIL
                                        if (objRowCurrent["dml_indicator"].ToString() == "U")
                                        {
                                            // The detail rework uses the third renamed stored
                                            // table, t3.
                                            objCommonFunction.UpdatedRow(objDataSet, DatasetOld, ref objRowCurrent, "t3", "LSPQTNID_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }


                                        // Only the header id is looked up in the map; the detail's
                                        // item id is not relinked here.
                                        if (objRowCurrent["dml_indicator"].ToString() == "I" && boolHeaderAdded == true)
                                        {
                                            stringKey = objRowCurrent["lspqtn_id"].ToString();
                                            if (objNameValueCollection[stringKey] != null)
                                                objRowCurrent["lspqtn_id"] = objNameValueCollection[stringKey];
                                        }
                                        // This detail builder also sets the manager's command type
                                        // while building.
                                        this.objODBManager.OraclParameters = PSL0102A4_LSPQtnItemDetailsR1V1(objRowCurrent, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Detail rows are saved with the overload that returns no
                                        // id.
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }
                // Commit is reached only after rows in all three tables have been saved
                // successfully.
                objOracleTransaction.Commit();
                stringOutputResult = new String[1];
                // The single output slot holds the last header id, as in the R1V1 flow.
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Exceptions give a null return, with status from the helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is released on every exit, including the early returns that skip
                // Commit.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                stringCommandText = null;
                objOracleTransaction = null;
                objRowCurrent = null;
            }
        }

        /// <summary>
        /// This method is used to insert value to the PSL0102A0.LSP_QUOTATION
        /// </summary>
        /// <returns></returns>
        public OracleParameter[] PSL0102A0_LSPQuotationsR2V1(DataRow objDataRow, String[] stringInfo, out string stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // Builds the 50-slot header array for PSL0102A0.lsp_quotations. Slots 1 to 37 match
            // PSL0102A0_LSPQuotations; slots 38 to 40 add becur_id, beserpo_id and beserpo_id_1,
            // and the fixed trailing parameters move three places later.
            stringCommandText = "PSL0102A0.lsp_quotations";
            try
            {

                // Three slots more than the R1V1 header array, for the columns added at 38 to 40.
                OracleParameter[] objOracleParameter = new OracleParameter[50];
                objOracleParameter[1] = new OracleParameter("p_lspqtn_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_lspqtn_id", OracleDbType.Varchar2);
                // As in the R1V1 header builder, inserts get a helper-generated id and the row
                // keeps the id it arrived with.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOracleParameter[2].Value = objCommonFunction.GenerateSequences("LSPQTN", "LSPQTN", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[2].Value = objDataRow["lspqtn_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                    objOracleParameter[3].Value = null;
                else
                {
                    objOracleParameter[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOracleParameter[4] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["becty_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameter[6] = new OracleParameter("p_terminal_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["terminal_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["bedc_id"].ToString();

                objOracleParameter[8] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["besp_id"].ToString();

                objOracleParameter[9] = new OracleParameter("p_from_date", OracleDbType.Date);
                if (objDataRow["from_date"].ToString() == "")
                    objOracleParameter[9].Value = null;
                else
                {
                    objOracleParameter[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOracleParameter[10] = new OracleParameter("p_to_date", OracleDbType.Date);
                if (objDataRow["to_date"].ToString() == "")
                    objOracleParameter[10].Value = null;
                else
                {
                objOracleParameter[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOracleParameter[11] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["remarks"].ToString();

                objOracleParameter[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["trans_status"].ToString();

                objOracleParameter[13] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["process_status"].ToString();

                // Reference block from slot 14 to 28, as in the R1V1 header.
                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                objOracleParameter[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["delmark"].ToString();

                objOracleParameter[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "UNSEND";

                objOracleParameter[31] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[31].Value = stringInfo[0];

                // Audit block from slot 32 to 37, unchanged from the R1V1 header.
                objCommonFunction.AuditTrialInfoP(32, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // These three text columns are what this builder adds; the row must contain them,
                // or the lookup throws and the catch reports it.
                objOracleParameter[38] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[38].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[39] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["beserpo_id"].ToString();

                objOracleParameter[40] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["beserpo_id_1"].ToString();

                // From here on, each fixed parameter sits three slots later than in
                // PSL0102A0_LSPQuotations.
                objOracleParameter[41] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[41].Value = "SALES";

                objOracleParameter[42] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[42].Value = "Y";
                objOracleParameter[43] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["rowid"].ToString();
                objOracleParameter[44] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[44].Value = "N";
                // Error trio at 45 to 47 with the usual sizes.
                objOracleParameter[45] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[45].Direction = ParameterDirection.InputOutput;
                objOracleParameter[45].Value = stringErrorCode;

                objOracleParameter[46] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[46].Direction = ParameterDirection.InputOutput;
                objOracleParameter[46].Value = stringErrorMsg;

                objOracleParameter[47] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[47].Direction = ParameterDirection.InputOutput;
                objOracleParameter[47].Value = stringErrorDetails;

                objOracleParameter[48] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[48].Value = objDataRow["dml_indicator"].ToString();

                // p_id output at slot 49, sized 50, returns the saved header id.
                objOracleParameter[49] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[49].Direction = ParameterDirection.Output;
                objOracleParameter[49].Value = stringPrimaryID;

                // The return value is still slot 0.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Exceptions return null, with status from the helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // do nothing;
            }
        }

        /// <summary>
        /// This method is used to insert value to the PSL0102A2.LSP_QUOTATION_ITEM
        /// </summary>
        /// <returns></returns>
        public OracleParameter[] PSL0102A2_LSPQuotationsItemsR2V1(DataRow objDataRow, String[] stringInfo, out string stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // Builds the 53-slot item array. It matches PSL0102A2_LSPQuotationsItems up to slot
            // 42, then sends becty_id and bectyl_id from the row at 43 and 44, so the trailing
            // fixed parameters move two places later.
            stringCommandText = "PSL0102A2.lsp_quotation_items";
            try
            {

                // Two more slots than the R1V1 item array.
                OracleParameter[] objOracleParameter = new OracleParameter[53];
                objOracleParameter[1] = new OracleParameter("p_lspqtn_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                // The header id here is the one the caller may have rewritten from the map.
                objOracleParameter[2] = new OracleParameter("p_lspqtn_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["lspqtn_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_lspqtni_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["lspqtni_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["description"].ToString();

                objOracleParameter[5] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[6] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["beserpo_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["beserpo_id_1"].ToString();

                objOracleParameter[8] = new OracleParameter("p_min_price", OracleDbType.Double);
                if (objDataRow["min_price"].ToString() == "")
                    objOracleParameter[8].Value = null;
                else
                    objOracleParameter[8].Value = Convert.ToDouble(objDataRow["min_price"].ToString());

                objOracleParameter[9] = new OracleParameter("p_max_price", OracleDbType.Double);
                if (objDataRow["max_price"].ToString() == "")
                    objOracleParameter[9].Value = null;
                else
                    objOracleParameter[9].Value = Convert.ToDouble(objDataRow["max_price"].ToString());

                objOracleParameter[10] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[11] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objOracleParameter[11].Value = null;
                else
                    objOracleParameter[11].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());

                objOracleParameter[12] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[13] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString() == "")
                    objOracleParameter[13].Value = null;
                else
                    objOracleParameter[13].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOracleParameter[14] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objOracleParameter[14].Value = null;
                else
                    objOracleParameter[14].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[15] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["betat_id"].ToString();

                objOracleParameter[16] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["serp_id"].ToString();

                objOracleParameter[17] = new OracleParameter("p_serp_description", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow["serp_description"].ToString();


                // Reference block 18 to 32, unchanged.
                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["delmark"].ToString();

                objOracleParameter[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "UNSEND";

                objOracleParameter[35] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[35].Value = stringInfo[0];

                // Audit block 36 to 41, unchanged.
                objCommonFunction.AuditTrialInfoP(36, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // rental_free_days stays at slot 42 and is sent as text.
                objOracleParameter[42] = new OracleParameter("p_rental_free_days", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["rental_free_days"].ToString();

                // The two added columns are read from the item row, so the item table must carry
                // them.
                objOracleParameter[43] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["becty_id"].ToString();

                objOracleParameter[44] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["bectyl_id"].ToString();

                // Module name and flags follow at 45 to 48.
                objOracleParameter[45] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[45].Value = "SALES";

                objOracleParameter[46] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[46].Value = "Y";
                objOracleParameter[47] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["rowid"].ToString();
                objOracleParameter[48] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[48].Value = "N";
                objOracleParameter[49] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[49].Direction = ParameterDirection.InputOutput;
                objOracleParameter[49].Value = stringErrorCode;

                objOracleParameter[50] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[50].Direction = ParameterDirection.InputOutput;
                objOracleParameter[50].Value = stringErrorMsg;

                objOracleParameter[51] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[51].Direction = ParameterDirection.InputOutput;
                objOracleParameter[51].Value = stringErrorDetails;

                // Indicator at slot 52, sized to one character.
                objOracleParameter[52] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[52].Value = objDataRow["dml_indicator"].ToString();

                // Return value at slot 0; there is no p_id slot for items.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // do nothing;
            }
        }

        /// <summary>
        /// This method is used to insert value to the PSL0102A3.LSP_QUOTATION_ITEM_DETAIL
        /// </summary>
        /// <returns></returns>
        public OracleParameter[] PSL0102A4_LSPQtnItemDetailsR1V1(DataRow objDataRow, String[] stringInfo, out string stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            stringCommandText = "PSL0102A4.lsp_quotation_item_details";
            // This is the only builder that changes the manager's command type. It does so before
            // the try block, so the change is made even if building fails.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Slots 29 to 43 and 47 to 52 are left to the helper's reference and audit blocks.
                OracleParameter[] objOracleParameter = new OracleParameter[102];

                // The first parameter comes from stringInfo[1], as in the other builders.
                objOracleParameter[1] = new OracleParameter("p_lspqtn_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                // The header id here may have been rewritten by the caller from the map; the item
                // and detail ids are not.
                objOracleParameter[2] = new OracleParameter("p_lspqtn_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["lspqtn_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_lspqtni_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["lspqtni_id"].ToString();

                // The detail's own id is passed as the row holds it.
                objOracleParameter[4] = new OracleParameter("p_lspqtnid_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["lspqtnid_id"].ToString();

                // This parameter alone is given an explicit Input direction; OracleParameter's
                // default direction is Input anyway.
                objOracleParameter[5] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                objOracleParameter[5].Value = objDataRow["dl_level_id"].ToString();

                objOracleParameter[6] = new OracleParameter("p_dl_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["dl_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_dl_level_no", OracleDbType.Double);
                if (objDataRow["dl_level_no"].ToString().Trim().Length == 0)
                    objOracleParameter[7].Value = System.DBNull.Value;
                else
                    objOracleParameter[7].Value = Convert.ToDouble(objDataRow["dl_level_no"].ToString());

                // Descriptive and contact columns from here to slot 27 are copied as text without
                // checks.
                objOracleParameter[8] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["description"].ToString();

                objOracleParameter[9] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[9].Value = objDataRow["trans_status"].ToString();

                // dl_be_id is taken from the row, unlike the be id in slot 1, which comes from
                // stringInfo.
                objOracleParameter[10] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["dl_be_id"].ToString();

                // Address and contact fields pass through ToString, so DBNull arrives as an empty
                // string.
                objOracleParameter[11] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["address"].ToString();

                objOracleParameter[12] = new OracleParameter("p_contact_person ", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["contact_person"].ToString();

                objOracleParameter[13] = new OracleParameter("p_telephone ", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["telephone"].ToString();

                objOracleParameter[14] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["facsimile"].ToString();

                objOracleParameter[15] = new OracleParameter("p_contact_person_2 ", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["contact_person_2"].ToString();

                objOracleParameter[16] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["telephone_2"].ToString();

                objOracleParameter[17] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow["facsimile_2"].ToString();

                objOracleParameter[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOracleParameter[18].Value = objDataRow["telephone_mobile"].ToString();

                objOracleParameter[19] = new OracleParameter("p_telephone_mobile_2 ", OracleDbType.Varchar2);
                objOracleParameter[19].Value = objDataRow["telephone_mobile_2"].ToString();

                objOracleParameter[20] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["email_address"].ToString();

                objOracleParameter[21] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["email_address_2"].ToString();

                objOracleParameter[22] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["website_address"].ToString();

                // The five level columns are copied as text in order.
                objOracleParameter[23] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOracleParameter[23].Value = objDataRow["level1"].ToString();

                objOracleParameter[24] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOracleParameter[24].Value = objDataRow["level2"].ToString();

                objOracleParameter[25] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOracleParameter[25].Value = objDataRow["level3"].ToString();

                objOracleParameter[26] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOracleParameter[26].Value = objDataRow["level4"].ToString();

                objOracleParameter[27] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOracleParameter[27].Value = objDataRow["level5"].ToString();

                // dc_lot_id is the last explicit slot before the reference block.
                objOracleParameter[28] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["dc_lot_id"].ToString();

                // Reference block from slot 29; the next explicit slot is 44, so 29 to 43.
                objCommonFunction.ReferenceFieldInfo(29, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // p_delmark is fixed at "N" here, whatever the row holds.
                objOracleParameter[44] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[44].Value = "N";

                objOracleParameter[45] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[45].Value = "UNSEND";

                // The data source parameter is named g_data_source and carries the fixed text
                // "APPLICATION" rather than stringInfo[0].
                objOracleParameter[46] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[46].Value = "APPLICATION";

                // This builder calls AuditTrialInfo rather than AuditTrialInfoP, starting at 47;
                // slots 47 to 52 lie before trans_type at 53.
                objCommonFunction.AuditTrialInfo(47, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Columns from 53 to 60 are copied as text.
                objOracleParameter[53] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[53].Value = objDataRow["trans_type"].ToString();

                objOracleParameter[54] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOracleParameter[54].Value = objDataRow["short_name"].ToString();

                objOracleParameter[55] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOracleParameter[55].Value = objDataRow["name"].ToString();

                objOracleParameter[56] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2);
                objOracleParameter[56].Value = objDataRow["bonded_wh_indicator"].ToString();

                // Both bectyl_becty_id and bectyl_id are read from the detail row.
                objOracleParameter[57] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objOracleParameter[57].Value = objDataRow["bectyl_becty_id"].ToString();

                objOracleParameter[58] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[58].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameter[59] = new OracleParameter("p_province", OracleDbType.Varchar2);
                objOracleParameter[59].Value = objDataRow["province"].ToString();

                objOracleParameter[60] = new OracleParameter("p_lease_type", OracleDbType.Varchar2);
                objOracleParameter[60].Value = objDataRow["lease_type"].ToString();

                // Dates here test Length > 0 instead of comparing with "", with the same outcome:
                // empty or DBNull becomes null, and other text goes through the helper.
                objOracleParameter[61] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
                if (objDataRow["lease_expiry_date"].ToString().Length > 0)
                {
                    objOracleParameter[61].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[61].Value = null;

                objOracleParameter[62] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOracleParameter[62].Value = objDataRow["document_attached"].ToString();

                objOracleParameter[63] = new OracleParameter("p_customs_status", OracleDbType.Varchar2);
                objOracleParameter[63].Value = objDataRow["customs_status"].ToString();

                objOracleParameter[64] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objOracleParameter[64].Value = objDataRow["host_sys_id"].ToString();

                objOracleParameter[65] = new OracleParameter("p_hazardes_status", OracleDbType.Varchar2);
                objOracleParameter[65].Value = objDataRow["hazardes_status"].ToString();

                objOracleParameter[66] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameter[66].Value = objDataRow["beserpo_id"].ToString();

                objOracleParameter[67] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[67].Value = objDataRow["besp_id"].ToString();

                // Blank numbers in this builder become 0, not null as in the item builders. For
                // example, an empty current_capacity is sent as 0, while "250" is sent as 250.0.
                objOracleParameter[68] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == "")
                    objOracleParameter[68].Value = 0;
                else
                    objOracleParameter[68].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());

                objOracleParameter[69] = new OracleParameter("p_max_capacity", OracleDbType.Double);
                if (objDataRow["max_capacity"].ToString() == "")
                    objOracleParameter[69].Value = 0;
                else
                    objOracleParameter[69].Value = Convert.ToDouble(objDataRow["max_capacity"].ToString());

                objOracleParameter[70] = new OracleParameter("p_current_floorland", OracleDbType.Double);
                if (objDataRow["current_floorland"].ToString() == "")
                    objOracleParameter[70].Value = 0;
                else
                    objOracleParameter[70].Value = Convert.ToDouble(objDataRow["current_floorland"].ToString());

                objOracleParameter[71] = new OracleParameter("p_max_floorland", OracleDbType.Double);
                if (objDataRow["max_floorland"].ToString() == "")
                    objOracleParameter[71].Value = 0;
                else
                    objOracleParameter[71].Value = Convert.ToDouble(objDataRow["max_floorland"].ToString());

                objOracleParameter[72] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[72].Value = objDataRow["becty_id"].ToString();

                objOracleParameter[73] = new OracleParameter("p_rental_type", OracleDbType.Varchar2);
                objOracleParameter[73].Value = objDataRow["rental_type"].ToString();

                // cost_price follows the blank-means-0 rule here, although the item builders send
                // a blank cost as null.
                objOracleParameter[74] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objOracleParameter[74].Value = 0;
                else
                    objOracleParameter[74].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());

                // The parameter name is p_valid_till_Date, with a capital D.
                objOracleParameter[75] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
                // The column is looked up as valid_till_Date for the test and as valid_till_date
                // for the conversion. DataRow lookup by name falls back to a case-insensitive
                // match, so both find the same column when only one spelling exists.
                if (objDataRow["valid_till_Date"].ToString().Length == 0)
                    objOracleParameter[75].Value = null;
                else
                {
                    // A conversion failure returns null with the helper's status.
                    objOracleParameter[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOracleParameter[76] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[76].Value = objDataRow["base_uom_id"].ToString();

                // amount follows the blank-means-0 rule.
                objOracleParameter[77] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString() == "")
                    objOracleParameter[77].Value = 0;
                else
                    objOracleParameter[77].Value = Convert.ToDouble(objDataRow["amount"].ToString());

                objOracleParameter[78] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[78].Value = objDataRow["remarks"].ToString();

                objOracleParameter[79] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[79].Value = objDataRow["becur_id"].ToString();

                // exrate follows the blank-means-0 rule here.
                objOracleParameter[80] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objOracleParameter[80].Value = 0;
                else
                    objOracleParameter[80].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[81] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOracleParameter[81].Value = objDataRow["betat_id"].ToString();

                objOracleParameter[82] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2);
                objOracleParameter[82].Value = objDataRow["billing_frequency"].ToString();

                objOracleParameter[83] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2);
                objOracleParameter[83].Value = objDataRow["optional_to_extand"].ToString();

                objOracleParameter[84] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2);
                objOracleParameter[84].Value = objDataRow["contract_avail_english"].ToString();

                objOracleParameter[85] = new OracleParameter("p_director_sign", OracleDbType.Varchar2);
                objOracleParameter[85].Value = objDataRow["director_sign"].ToString();

                objOracleParameter[86] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objOracleParameter[86].Value = objDataRow["terms"].ToString();

                // no_of_doors is sent as a Double, with 0 when blank.
                objOracleParameter[87] = new OracleParameter("p_no_of_doors", OracleDbType.Double);
                if (objDataRow["no_of_doors"].ToString() == "")
                    objOracleParameter[87].Value = 0;
                else
                    objOracleParameter[87].Value = Convert.ToDouble(objDataRow["no_of_doors"].ToString());

                objOracleParameter[88] = new OracleParameter("p_lessor", OracleDbType.Varchar2);
                objOracleParameter[88].Value = objDataRow["lessor"].ToString();

                objOracleParameter[89] = new OracleParameter("p_vat_status", OracleDbType.Varchar2);
                objOracleParameter[89].Value = objDataRow["vat_status"].ToString();

                // valid_from_date uses the Length > 0 test, the same as lease_expiry_date.
                objOracleParameter[90] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString().Length > 0)
                {
                    objOracleParameter[90].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[90].Value = null;
                

                // no_of_days is sent as a Double, with 0 when blank.
                objOracleParameter[91] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                if (objDataRow["no_of_days"].ToString() == "")
                    objOracleParameter[91].Value = 0;
                else
                    objOracleParameter[91].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());

                objOracleParameter[92] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[92].Value = objDataRow["bedc_id"].ToString();

                // The module name here is "COLLABORATION", not "SALES".
                objOracleParameter[93] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[93].Value = "COLLABORATION";

                objOracleParameter[94] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[94].Value = "Y";

                objOracleParameter[95] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[95].Value = objDataRow["rowid"].ToString();

                // Commit flag "N", as in every builder.
                objOracleParameter[96] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[96].Value = "N";

                objOracleParameter[97] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[97].Direction = ParameterDirection.InputOutput;
                objOracleParameter[97].Value = stringErrorCode;

                objOracleParameter[98] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[98].Direction = ParameterDirection.InputOutput;
                objOracleParameter[98].Value = stringErrorMsg;

                objOracleParameter[99] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[99].Direction = ParameterDirection.InputOutput;
                objOracleParameter[99].Value = stringErrorDetails;

                // Indicator at slot 100, sized to one character.
                objOracleParameter[100] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[100].Value = objDataRow["dml_indicator"].ToString();

                // p_id is sized 950 here. The manipulation method saves detail rows with the
                // SaveData overload that returns no id.
                objOracleParameter[101] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameter[101].Direction = ParameterDirection.Output;
                objOracleParameter[101].Value = stringPrimaryID;

                // The return value is still slot 0.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // On success, stringOutputResult is null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Exceptions, including a FormatException from a number column, return null with
                // status from the helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // do nothing;
            }
        }

        /// <summary>
        /// Method to get the last record at every saving and also when display all details after opening
        /// </summary>
        /// <param name="stringId">This is for paramter id</param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PSL0101A1_GetLSPQuotationsLastRecordR2V1(string stringId, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Same as PSL0101A1_GetLSPQuotationsLastRecordR1V1, plus a third cursor, p_cursor_2,
            // so the DataSet carries header, items and item details, and the array grows to ten
            // slots.
            DataSet objDataSet = new DataSet();
            try
            {
                // Same procedure name as the two-cursor read; only the parameter list differs.
                objODBManager._stringCommand = "PSL0102A1.get_lsp_quotation_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Ten slots: the return value at 0, then be id, id, three cursors, module name and
                // the error trio.
                OracleParameter[] objOracleParameter = new OracleParameter[10];

                //BE_id to which user login
                objOracleParameter[1] = new OracleParameter("p_lspqtn_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];
                //Primary Key
                objOracleParameter[2] = new OracleParameter("p_lspqtn_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringId;
                //Cursor for LSP_QUOTATIONS
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                //Cursor for LSP_QUOTATION_ITEMS
                objOracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                //Cursor for LSP_QUOTATION_ITEM_DETAILS
                objOracleParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                // The third cursor is declared InputOutput like the other two, and the
                // manipulation method renames its table t3.
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                //module name
                objOracleParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[6].Direction = ParameterDirection.Input;
                // Fixed module name "SALES".
                objOracleParameter[6].Value = "SALES";

                //error span                                           
                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;
                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;
                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // A status other than "SUCCESS" returns null, and the caller returns that status.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOracleParameter = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local does not affect the returned DataSet.
                objDataSet = null;
            }
        }

        /// <summary>
        /// This method will be used for saving, deleting or updating of PSL0102A1_LSPQuotationsItems procedure
        /// </summary>
        /// <returns></returns>
        public string PSL0102_LSPQuotationsManipulationR1V12(DataSet objDataSet, DataSet objDatasetDefault, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // A two-level save like PSL0102_LSPQuotationsManipulationR1V1, reading the stored
            // version with the same two-cursor read, but building header and item rows with the
            // R1V12 builders, which send more columns. A merged table at index 2 or beyond matches
            // no case, so its rows are not saved.
            OracleTransaction objOracleTransaction;
            DataSet DatasetOld = null;
            DataRow objRowCurrent;

            NameValueCollection objNameValueCollection = new NameValueCollection();
            String stringKey;
            String stringCommandText;
            bool boolHeaderAdded = false;
            try
            {

                // Only the first t1 row's indicator decides whether the stored version is read.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The stored version comes from the two-cursor R1V1 read, so only t1 and t2
                    // exist in it.
                    DatasetOld = PSL0101A1_GetLSPQuotationsLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["LSPQTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renaming by position requires the read to return at least two tables.
                        DatasetOld.Tables[0].TableName = "t1";
                        DatasetOld.Tables[1].TableName = "t2";
                        DatasetOld.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new String[3];
                    }
                    else
                        return stringStatus;
                }

                // The incoming rows are merged into the defaults after the stored copy has
                // received the defaults.
                objDatasetDefault.Merge(objDataSet, false);



                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // The transaction begins on the manager's connection after it opened successfully.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Execute each transaction
                for (int intTransaction = 0; intTransaction < objDatasetDefault.Tables.Count; intTransaction++)
                {
                    //To check wether transaction have record or not
                    if (objDatasetDefault.Tables[intTransaction].Rows.Count > 0)
                    {
                        //Execute each record
                        for (int intRecord = 0; intRecord < objDatasetDefault.Tables[intTransaction].Rows.Count; intRecord++)
                        {
                            // store current record in local variable 
                            objRowCurrent = objDatasetDefault.Tables[intTransaction].Rows[intRecord];
                            //Check the dml indicator wether (delete, update or insert)
                            if (objRowCurrent["dml_indicator"].ToString() != "")
                            {
                                //change sys_id,sys_date and sys_time if they are updating 
                                switch (intTransaction)
                                {
                                    // Header rows: rework for "U", build with
                                    // PSL0102A0_LSPQuotationsR1V12, save and, for inserts, map the
                                    // id.
                                    case 0: // PSL0102A0.LSP_QUOTATION
                                        if (objRowCurrent["dml_indicator"].ToString() == "U")
                                        {
                                            // Rework on t1 keyed by LSPQTN_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, DatasetOld, ref objRowCurrent, "t1", "LSPQTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // The R1V12 header builder needs the extra header columns
                                        // such as becus_id, dep_id, rate_type, requestor_id and
                                        // valid_till to be present in the row.
                                        this.objODBManager.OraclParameters = PSL0102A0_LSPQuotationsR1V12(objRowCurrent, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // The insert mapping keys on the id the row arrived with,
                                        // and the value is the id SaveData returned.
                                        if (stringStatus == "SUCCESS" && objRowCurrent["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValueCollection.Add(objRowCurrent["lspqtn_id"].ToString(), stringPrimaryID);
                                            boolHeaderAdded = true;
                                        }
                                        break;
                                    // Item rows are reworked, relinked and built with the R1V12
                                    // item builder.
                                    case 1: // PSL0102A1.LSP_QUOTATION_ITEM
                                        if (objRowCurrent["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, DatasetOld, ref objRowCurrent, "t2", "LSPQTNI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }


                                        // Items inserted under a header inserted in this call take
                                        // the saved header id.
                                        if (objRowCurrent["dml_indicator"].ToString() == "I" && boolHeaderAdded == true)
                                        {
                                            stringKey = objRowCurrent["lspqtn_id"].ToString();
                                            if (objNameValueCollection[stringKey] != null)
                                                objRowCurrent["lspqtn_id"] = objNameValueCollection[stringKey];
                                        }
                                        // The R1V12 item builder also needs quotation_type and
                                        // s_no in the row.
                                        this.objODBManager.OraclParameters = PSL0102A2_LSPQuotationsItemsR1V12(objRowCurrent, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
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
                // Commit happens only after every header and item row has succeeded.
                objOracleTransaction.Commit();
                stringOutputResult = new String[1];
                // The output carries the last saved header id.
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Exceptions give a null return, with status from the helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is released on every exit.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                stringCommandText = null;
                objOracleTransaction = null;
                objRowCurrent = null;
            }
        }

        /// <summary>
        /// This method is used to insert value to the PSL0102A0.LSP_QUOTATION
        /// </summary>
        /// <returns></returns>
        public OracleParameter[] PSL0102A0_LSPQuotationsR1V12(DataRow objDataRow, String[] stringInfo, out string stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // Builds the 55-slot header array. Slots up to 37 match the R1V1 header; slots 38 to
            // 45 carry becur_id, becus_id, dep_id, rate_type, requestor_id, the two beserpo ids
            // and the valid_till date, and the fixed trailing parameters start at 46.
            stringCommandText = "PSL0102A0.lsp_quotations";
            try
            {

                // Eight slots more than the R1V1 header array, for the columns at 38 to 45.
                OracleParameter[] objOracleParameter = new OracleParameter[55];
                objOracleParameter[1] = new OracleParameter("p_lspqtn_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_lspqtn_id", OracleDbType.Varchar2);
                // Inserts get a helper-generated id, as in the other header builders.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOracleParameter[2].Value = objCommonFunction.GenerateSequences("LSPQTN", "LSPQTN", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[2].Value = objDataRow["lspqtn_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                    objOracleParameter[3].Value = null;
                else
                {
                    objOracleParameter[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOracleParameter[4] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["becty_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameter[6] = new OracleParameter("p_terminal_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["terminal_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["bedc_id"].ToString();

                objOracleParameter[8] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["besp_id"].ToString();

                objOracleParameter[9] = new OracleParameter("p_from_date", OracleDbType.Date);
                if (objDataRow["from_date"].ToString() == "")
                    objOracleParameter[9].Value = null;
                else
                {
                    objOracleParameter[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOracleParameter[10] = new OracleParameter("p_to_date", OracleDbType.Date);
                if (objDataRow["to_date"].ToString() == "")
                    objOracleParameter[10].Value = null;
                else
                {
                objOracleParameter[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOracleParameter[11] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["remarks"].ToString();

                objOracleParameter[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["trans_status"].ToString();

                objOracleParameter[13] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["process_status"].ToString();

                // Reference block 14 to 28.
                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                objOracleParameter[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["delmark"].ToString();

                objOracleParameter[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "UNSEND";

                objOracleParameter[31] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[31].Value = stringInfo[0];

                // Audit block 32 to 37.
                objCommonFunction.AuditTrialInfoP(32, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The added header columns from 38 to 44 are copied as text.
                objOracleParameter[38] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[38].Value = objDataRow["becur_id"].ToString();

                // becus_id and dep_id are read from the header row, which must include them.
                objOracleParameter[39] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["becus_id"].ToString();

                objOracleParameter[40] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["dep_id"].ToString();

                // rate_type and requestor_id are sent without checks.
                objOracleParameter[41] = new OracleParameter("p_rate_type", OracleDbType.Varchar2);
                objOracleParameter[41].Value = objDataRow["rate_type"].ToString();

                objOracleParameter[42] = new OracleParameter("p_requestor_id", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["requestor_id"].ToString();

                objOracleParameter[43] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["beserpo_id"].ToString();

                objOracleParameter[44] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["beserpo_id_1"].ToString();

                // valid_till is a date parameter at slot 45.
                objOracleParameter[45] = new OracleParameter("p_valid_till", OracleDbType.Date);
                // valid_till uses the same empty-means-null date rule as the other header dates.
                if (objDataRow["valid_till"].ToString() == "")
                    objOracleParameter[45].Value = null;
                else
                {
                    objOracleParameter[45].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Module name and flags from slot 46.
                objOracleParameter[46] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[46].Value = "SALES";

                objOracleParameter[47] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[47].Value = "Y";
                objOracleParameter[48] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[48].Value = objDataRow["rowid"].ToString();
                // Commit flag "N", with the commit made by the caller.
                objOracleParameter[49] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[49].Value = "N";
                objOracleParameter[50] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[50].Direction = ParameterDirection.InputOutput;
                objOracleParameter[50].Value = stringErrorCode;

                objOracleParameter[51] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[51].Direction = ParameterDirection.InputOutput;
                objOracleParameter[51].Value = stringErrorMsg;

                objOracleParameter[52] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[52].Direction = ParameterDirection.InputOutput;
                objOracleParameter[52].Value = stringErrorDetails;

                objOracleParameter[53] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[53].Value = objDataRow["dml_indicator"].ToString();

                // p_id output at slot 54, sized 50.
                objOracleParameter[54] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[54].Direction = ParameterDirection.Output;
                objOracleParameter[54].Value = stringPrimaryID;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // do nothing;
            }
        }

        /// <summary>
        /// This method is used to insert value to the PSL0102A2.LSP_QUOTATION_ITEM
        /// </summary>
        /// <returns></returns>
        public OracleParameter[] PSL0102A2_LSPQuotationsItemsR1V12(DataRow objDataRow, String[] stringInfo, out string stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // Builds the 53-slot item array: the same as the R1V1 item array up to slot 42, then
            // quotation_type and s_no at 43 and 44, both sent as text, with the trailing fixed
            // parameters from 45.
            stringCommandText = "PSL0102A2.lsp_quotation_items";
            try
            {

                // Two slots more than the R1V1 item array.
                OracleParameter[] objOracleParameter = new OracleParameter[53];
                objOracleParameter[1] = new OracleParameter("p_lspqtn_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_lspqtn_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["lspqtn_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_lspqtni_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["lspqtni_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["description"].ToString();

                objOracleParameter[5] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[6] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["beserpo_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["beserpo_id_1"].ToString();

                objOracleParameter[8] = new OracleParameter("p_min_price", OracleDbType.Double);
                if (objDataRow["min_price"].ToString() == "")
                    objOracleParameter[8].Value = null;
                else
                    objOracleParameter[8].Value = Convert.ToDouble(objDataRow["min_price"].ToString());

                objOracleParameter[9] = new OracleParameter("p_max_price", OracleDbType.Double);
                if (objDataRow["max_price"].ToString() == "")
                    objOracleParameter[9].Value = null;
                else
                    objOracleParameter[9].Value = Convert.ToDouble(objDataRow["max_price"].ToString());

                objOracleParameter[10] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[11] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objOracleParameter[11].Value = null;
                else
                    objOracleParameter[11].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());

                objOracleParameter[12] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[13] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString() == "")
                    objOracleParameter[13].Value = null;
                else
                    objOracleParameter[13].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOracleParameter[14] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objOracleParameter[14].Value = null;
                else
                    objOracleParameter[14].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[15] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["betat_id"].ToString();

                objOracleParameter[16] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["serp_id"].ToString();

                objOracleParameter[17] = new OracleParameter("p_serp_description", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow["serp_description"].ToString();

                // Reference block 18 to 32.
                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["delmark"].ToString();

                objOracleParameter[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "UNSEND";

                objOracleParameter[35] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[35].Value = stringInfo[0];

                // Audit block 36 to 41.
                objCommonFunction.AuditTrialInfoP(36, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // rental_free_days stays at slot 42.
                objOracleParameter[42] = new OracleParameter("p_rental_free_days", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["rental_free_days"].ToString();

                // quotation_type is sent as text straight from the row.
                objOracleParameter[43] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["quotation_type"].ToString();
                

                // s_no is sent as Varchar2, with no numeric conversion.
                objOracleParameter[44] = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["s_no"].ToString();
                

                // Module name "SALES" at slot 45.
                objOracleParameter[45] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[45].Value = "SALES";

                objOracleParameter[46] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[46].Value = "Y";
                objOracleParameter[47] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["rowid"].ToString();
                objOracleParameter[48] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[48].Value = "N";
                objOracleParameter[49] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[49].Direction = ParameterDirection.InputOutput;
                objOracleParameter[49].Value = stringErrorCode;

                objOracleParameter[50] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[50].Direction = ParameterDirection.InputOutput;
                objOracleParameter[50].Value = stringErrorMsg;

                objOracleParameter[51] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[51].Direction = ParameterDirection.InputOutput;
                objOracleParameter[51].Value = stringErrorDetails;

                // Indicator at slot 52.
                objOracleParameter[52] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[52].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // do nothing;
            }
        }
        #endregion
        #region PSL0102A. - Quotation Amendment with item details
        /// <summary>
        /// This method will be used for saving, deleting or updating of PSL0102A1_LSPQuotationsItems procedure
        /// </summary>
        /// <returns></returns>
        public string PSL0102_LSPQuotationsManipulationR1V14(DataSet objDataSet, DataSet objDatasetDefault, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // A three-level save that combines the R1V12 header and item builders with
            // PSL0102A4_LSPQuotationsItemDetailsR1V1 for table index 2, and uses the three-cursor
            // R1V14 read for the stored version. The flow is otherwise the one described for
            // PSL0102_LSPQuotationsManipulationR1V1.
            OracleTransaction objOracleTransaction;
            DataSet DatasetOld = null;
            DataRow objRowCurrent;

            NameValueCollection objNameValueCollection = new NameValueCollection();
            String stringKey;
            String stringCommandText;
            bool boolHeaderAdded = false;
            try
            {

                // Only the first t1 row's indicator decides whether the stored version is read.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The R1V14 read returns header, items and details.
                    DatasetOld = PSL0101A1_GetLSPQuotationsLastRecordR1V14(objDataSet.Tables["t1"].Rows[0]["LSPQTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The three tables are renamed by position to t1, t2 and t3.
                        DatasetOld.Tables[0].TableName = "t1";
                        DatasetOld.Tables[1].TableName = "t2";
                        // A result with fewer than three tables makes this line throw, and the
                        // catch block reports it.
                        DatasetOld.Tables[2].TableName = "t3";
                        DatasetOld.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new String[3];
                    }
                    else
                        return stringStatus;
                }

                // The loop follows the table order of the defaults DataSet after this merge.
                objDatasetDefault.Merge(objDataSet, false);



                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // One transaction covers all three levels.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Execute each transaction
                for (int intTransaction = 0; intTransaction < objDatasetDefault.Tables.Count; intTransaction++)
                {
                    //To check wether transaction have record or not
                    if (objDatasetDefault.Tables[intTransaction].Rows.Count > 0)
                    {
                        //Execute each record
                        for (int intRecord = 0; intRecord < objDatasetDefault.Tables[intTransaction].Rows.Count; intRecord++)
                        {
                            // store current record in local variable 
                            objRowCurrent = objDatasetDefault.Tables[intTransaction].Rows[intRecord];
                            //Check the dml indicator wether (delete, update or insert)
                            if (objRowCurrent["dml_indicator"].ToString() != "")
                            {
                                //change sys_id,sys_date and sys_time if they are updating 
                                switch (intTransaction)
                                {
                                    // Header rows are built with the R1V12 header builder.
                                    case 0: // PSL0102A0.LSP_QUOTATION
                                        if (objRowCurrent["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, DatasetOld, ref objRowCurrent, "t1", "LSPQTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Its array is set on the manager before SaveData runs.
                                        this.objODBManager.OraclParameters = PSL0102A0_LSPQuotationsR1V12(objRowCurrent, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringStatus == "SUCCESS" && objRowCurrent["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValueCollection.Add(objRowCurrent["lspqtn_id"].ToString(), stringPrimaryID);
                                            boolHeaderAdded = true;
                                        }
                                        break;
                                    // Item rows are built with the R1V12 item builder.
                                    case 1: // PSL0102A1.LSP_QUOTATION_ITEM
                                        if (objRowCurrent["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, DatasetOld, ref objRowCurrent, "t2", "LSPQTNI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }


                                        // Inserted items under a newly inserted header receive its
                                        // saved id.
                                        if (objRowCurrent["dml_indicator"].ToString() == "I" && boolHeaderAdded == true)
                                        {
                                            stringKey = objRowCurrent["lspqtn_id"].ToString();
                                            if (objNameValueCollection[stringKey] != null)
                                                objRowCurrent["lspqtn_id"] = objNameValueCollection[stringKey];
                                        }
                                        // The array is replaced on the manager before each save.
                                        this.objODBManager.OraclParameters = PSL0102A2_LSPQuotationsItemsR1V12(objRowCurrent, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                    // Detail rows: an update is reworked on t3 keyed by
                                    // LSPQTNID_ID, an insert under a new header gets only its
                                    // lspqtn_id remapped, and the row is built with
                                    // PSL0102A4_LSPQuotationsItemDetailsR1V1.
                                    case 2: // PSL0102A4.LSP_QUOTATION_ITEM_DETAIL
                                        if (objRowCurrent["dml_indicator"].ToString() == "U")
                                        {
                                            // The detail rework uses the stored t3 table.
                                            objCommonFunction.UpdatedRow(objDataSet, DatasetOld, ref objRowCurrent, "t3", "LSPQTNID_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }


                                        // Only the header id is relinked; the item id in a detail
                                        // row goes through as the row holds it.
                                        if (objRowCurrent["dml_indicator"].ToString() == "I" && boolHeaderAdded == true)
                                        {
                                            stringKey = objRowCurrent["lspqtn_id"].ToString();
                                            if (objNameValueCollection[stringKey] != null)
                                                objRowCurrent["lspqtn_id"] = objNameValueCollection[stringKey];
                                        }
                                        // This detail builder requires every amount and quantity
                                        // column it converts without a blank check to hold a
                                        // number.
                                        this.objODBManager.OraclParameters = PSL0102A4_LSPQuotationsItemDetailsR1V1(objRowCurrent, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Detail rows are saved with the overload that returns no
                                        // id.
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break; 
                                }
                            }
                        }
                    }
                }
                // Commit runs only after all three levels have been saved successfully.
                objOracleTransaction.Commit();
                stringOutputResult = new String[1];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Exceptions give a null return, with status from the helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is released on every exit.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                stringCommandText = null;
                objOracleTransaction = null;
                objRowCurrent = null;
            }
        }

        /// <summary>
        /// Builds the 79-slot array for PSL0102A4.LSP_QUOTATION_ITEM_DET from one detail row. Dates
        /// go through the helper with blanks sent as null; most amounts and quantities are
        /// converted with no blank check, while qty_from and qty_to send DBNull when blank. Module
        /// name "OPERATION", g_data_source "APPLICATION" and the AuditTrialInfo block mark it apart
        /// from the header and item builders.
        /// </summary>
        public OracleParameter[] PSL0102A4_LSPQuotationsItemDetailsR1V1(DataRow objDataRow, String[] stringInfo, out string stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // The command text is handed back to the caller, which passes it to SaveData.
            stringCommandText = "PSL0102A4.LSP_QUOTATION_ITEM_DET";
            try
            {

                // Slots 47 to 61 and 65 to 70 are left to the helper's reference and audit blocks.
                OracleParameter[] objOracleParameter = new OracleParameter[79];
                // The first parameter comes from stringInfo[1].
                objOracleParameter[1] = new OracleParameter("p_lspqtn_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_lspqtn_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["lspqtn_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_lspqtni_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["lspqtni_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_lspqtnid_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["lspqtnid_id"].ToString();

                // valid_from_date and valid_to_date use the empty-means-null date rule.
                objOracleParameter[5] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString() == "")
                    objOracleParameter[5].Value = null;
                else
                {
                    objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // A conversion failure on valid_to_date returns null with the helper's status.
                objOracleParameter[6] = new OracleParameter("p_valid_to_date", OracleDbType.Date);
                if (objDataRow["valid_to_date"].ToString() == "")
                    objOracleParameter[6].Value = null;
                else
                {
                    objOracleParameter[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }


                // Text columns from slot 7 to 12 are copied from the row.
                objOracleParameter[7] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[8] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[9] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[9].Value = objDataRow["description"].ToString();

                objOracleParameter[10] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["bedism_id"].ToString();

                objOracleParameter[11] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["beprim_id"].ToString();

                objOracleParameter[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["trans_status"].ToString();

                objOracleParameter[13] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                objOracleParameter[13].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());

                objOracleParameter[14] = new OracleParameter("p_net_amt", OracleDbType.Double);
                objOracleParameter[14].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());

                objOracleParameter[15] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                objOracleParameter[15].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());

                // qty follows the same no-blank-check rule.
                objOracleParameter[16] = new OracleParameter("p_qty", OracleDbType.Double);
                objOracleParameter[16].Value = Convert.ToDouble(objDataRow["qty"].ToString());

                objOracleParameter[17] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow["beserpo_id"].ToString();

                objOracleParameter[18] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOracleParameter[18].Value = objDataRow["beserpo_id_1"].ToString();


                // unit_price is also converted without a blank check.
                objOracleParameter[19] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOracleParameter[19].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOracleParameter[20] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["becomm_id"].ToString();

                objOracleParameter[21] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["remarks"].ToString();

                // qty_processed, tax_amt, cost_price, taxable_amt, local_amt and total_amt all
                // follow the same rule.
                objOracleParameter[22] = new OracleParameter("p_qty_processed", OracleDbType.Double);
                objOracleParameter[22].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());

                objOracleParameter[23] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                objOracleParameter[23].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());

                objOracleParameter[24] = new OracleParameter("p_cost_price", OracleDbType.Double);
                objOracleParameter[24].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());

                objOracleParameter[25] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                objOracleParameter[25].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());

                objOracleParameter[26] = new OracleParameter("p_local_amt", OracleDbType.Double);
                objOracleParameter[26].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());

                objOracleParameter[27] = new OracleParameter("p_total_amt", OracleDbType.Double);
                objOracleParameter[27].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());

                // tax_allowed and tax_inclusive are sent as text.
                objOracleParameter[28] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["tax_allowed"].ToString();
                
                objOracleParameter[29] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["tax_inclusive"].ToString();

                objOracleParameter[30] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["variable_service"].ToString();

                objOracleParameter[31] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["process_status"].ToString();

                // Transaction-type and party columns from 32 to 36 are copied as text.
                objOracleParameter[32] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["trans_type"].ToString();

                objOracleParameter[33] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["becus_id"].ToString();

                objOracleParameter[34] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[34].Value = objDataRow["besup_id"].ToString();

                objOracleParameter[35] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[35].Value = objDataRow["besp_id"].ToString();

                objOracleParameter[36] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameter[36].Value = objDataRow["beo_id"].ToString();

                // trans_date uses the empty-means-null date rule.
                objOracleParameter[37] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                    objOracleParameter[37].Value = null;
                else
                {
                    objOracleParameter[37].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // The three trans_id columns and trans_be_id are copied as text.
                objOracleParameter[38] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objOracleParameter[38].Value = objDataRow["trans_id_1"].ToString();

                objOracleParameter[39] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["trans_id_2"].ToString();

                objOracleParameter[40] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["trans_id_3"].ToString();

                objOracleParameter[41] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
                objOracleParameter[41].Value = objDataRow["trans_be_id"].ToString();

                // qty_from and qty_to are the optional numbers here: a blank sends DBNull.Value.
                // Example: "" and "100" go as DBNull and 100.0.
                objOracleParameter[42] = new OracleParameter("p_qty_from", OracleDbType.Double);
                if (objDataRow["qty_from"].ToString() == null || objDataRow["qty_from"].ToString() == "")
                    objOracleParameter[42].Value = System.DBNull.Value;
                else
                    objOracleParameter[42].Value = Convert.ToDouble(objDataRow["qty_from"].ToString());

                // qty_to follows the same blank-means-DBNull rule as qty_from.
                objOracleParameter[43] = new OracleParameter("p_qty_to", OracleDbType.Double);
                if (objDataRow["qty_to"].ToString() == null || objDataRow["qty_to"].ToString() == "")
                    objOracleParameter[43].Value = System.DBNull.Value;
                else
                    objOracleParameter[43].Value = Convert.ToDouble(objDataRow["qty_to"].ToString());

                // besert_id, billing_method and pallet_up_to are sent as text.
                objOracleParameter[44] = new OracleParameter("p_besert_id", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["besert_id"].ToString();

                objOracleParameter[45] = new OracleParameter("p_billing_method", OracleDbType.Varchar2);
                objOracleParameter[45].Value = objDataRow["billing_method"].ToString();

                objOracleParameter[46] = new OracleParameter("p_pallet_up_to", OracleDbType.Varchar2);
                objOracleParameter[46].Value = objDataRow["pallet_up_to"].ToString();


                // Reference block from slot 47; the next explicit slot is 62, so 47 to 61.
                objCommonFunction.ReferenceFieldInfo(47, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // p_delmark is read from the row here, unlike the other detail builder.
                objOracleParameter[62] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[62].Value = objDataRow["delmark"].ToString();

                objOracleParameter[63] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[63].Value = "UNSEND";

                // The data source is the fixed text "APPLICATION", under the name g_data_source.
                objOracleParameter[64] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[64].Value = "APPLICATION";

                // AuditTrialInfo fills slots 65 to 70, before the module name at 71.
                objCommonFunction.AuditTrialInfo(65, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The module name is "OPERATION" for this builder.
                objOracleParameter[71] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[71].Value = "OPERATION";

                objOracleParameter[72] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[72].Value = "Y";
                objOracleParameter[73] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[73].Value = objDataRow["rowid"].ToString();
                // Commit flag "N"; the caller's transaction commits.
                objOracleParameter[74] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[74].Value = "N";
                objOracleParameter[75] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[75].Direction = ParameterDirection.InputOutput;
                objOracleParameter[75].Value = stringErrorCode;

                objOracleParameter[76] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[76].Direction = ParameterDirection.InputOutput;
                objOracleParameter[76].Value = stringErrorMsg;

                objOracleParameter[77] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[77].Direction = ParameterDirection.InputOutput;
                objOracleParameter[77].Value = stringErrorDetails;

                // Indicator at slot 78, sized to one character; there is no p_id slot.
                objOracleParameter[78] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[78].Value = objDataRow["dml_indicator"].ToString();

                // The return value is still slot 0.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // On success this builder sets stringOutputResult to three empty slots, where the
                // other builders leave it null.
                stringStatus = "SUCCESS";
                // The caller overwrites stringOutputResult on its next step, so this value does
                // not reach the caller of the manipulation method.
                stringOutputResult = new string[3];
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Exceptions, including the FormatException from a blank amount, return null with
                // status from the helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // do nothing;
            }
        }

        /// <summary>
        /// Method to get the last record at every saving and also when display all details after opening
        /// </summary>
        /// <param name="stringId">This is for paramter id</param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PSL0101A1_GetLSPQuotationsLastRecordR1V14(string stringId, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // A three-cursor read like PSL0101A1_GetLSPQuotationsLastRecordR2V1. Here the two id
            // parameters get neither a size nor an explicit direction, so they use
            // OracleParameter's default Input direction.
            DataSet objDataSet = new DataSet();
            try
            {
                // Same procedure name as the other single-record reads.
                objODBManager._stringCommand = "PSL0102A1.get_lsp_quotation_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Ten slots: the return value at 0, then be id, id, three cursors, module name and
                // the error trio.
                OracleParameter[] objOracleParameter = new OracleParameter[10];

                //BE_id to which user login
                objOracleParameter[1] = new OracleParameter("p_lspqtn_be_id", OracleDbType.Varchar2);
                // The first parameter comes from stringInfo[1].
                objOracleParameter[1].Value = stringInfo[1];
                //Primary Key
                objOracleParameter[2] = new OracleParameter("p_lspqtn_id", OracleDbType.Varchar2);
                // stringId is sent as given.
                objOracleParameter[2].Value = stringId;
                //Cursor for LSP_QUOTATIONS
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // The cursors are InputOutput, as in the other reads, and the manipulation method
                // renames their tables t1 to t3 by position.
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                //Cursor for LSP_QUOTATION_ITEMS
                objOracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                //Cursor for LSP_QUOTATION_ITEM_DETAILS
                objOracleParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                // The third cursor carries the item detail rows used as t3.
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                //module name
                objOracleParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[6].Direction = ParameterDirection.Input;
                // Fixed module name "SALES".
                objOracleParameter[6].Value = "SALES";

                //error span                                           
                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;
                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;
                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // A status other than "SUCCESS" returns null, and R1V14 returns that status.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOracleParameter = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local does not change the returned DataSet.
                objDataSet = null;
            }
        }
        #endregion
    }
}
