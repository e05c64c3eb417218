/*
 * Saves a goods-received record in three levels, header, items and item details, by turning each
 * changed DataRow into an Oracle stored-procedure parameter array and running it through a shared
 * database manager inside one transaction; other methods read, list, update locations for, process
 * and unconfirm records. Non-insert saves first read the stored record, then tables 0 to 2 are
 * walked in order so a header id returned on insert can be copied into its children's grn_id. The
 * manager holds command text, type and parameters between setting them and calling SaveData or
 * GetDataAdapter. Every method reports through an out status that must equal SUCCESS before its
 * result is used.
 */
using System;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public class clsGRN
    {
        #region Constructor & Destructor

        /// <summary>
        /// Single database manager shared by every method of this instance. Callers set its command
        /// text and type, or its OraclParameters, and then call SaveData or GetDataAdapter, so that
        /// state lives here between the two steps; calls on one instance therefore must not
        /// interleave. The save, location, job-order and unconfirm methods release its connection
        /// through DisposeConnection in their finally blocks.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Receives the id from SaveData's out argument in the save method; the builders also copy
        /// its current value into their Output p_id parameter. The location, job-order and
        /// unconfirm methods declare a local of the same name, which hides this field inside them.
        /// </summary>
        String stringPrimaryID;       //return value for unique id number
        /// <summary>
        /// Copied as the starting Value of each p_error_code parameter; any value the procedure
        /// writes comes back in the parameter object, not in this field.
        /// </summary>
        String stringErrorCode;        //return value for any error code
        /// <summary>
        /// Starting value for every p_error_msg parameter built in this class, each of which has a
        /// 4000-character buffer for text coming back.
        /// </summary>
        String stringErrorMsg;         //return value for any error message
        /// <summary>
        /// Starting value for each p_error_details parameter, also sized at 4000 characters
        /// wherever it is built.
        /// </summary>
        String stringErrorDetails; //return value for any error details
        /// <summary>
        /// Helper used for date conversion, id sequence generation, audit columns, merging of
        /// updated rows, and turning caught exceptions into status and output values.
        /// </summary>
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Creates the two helpers; no connection is opened here, only inside the methods that need
        /// one.
        /// </summary>
        public clsGRN()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// No cleanup is done on finalization; connections are released by DisposeConnection in the
        /// finally blocks of the save, location, job-order and unconfirm methods.
        /// </summary>
        ~clsGRN()
        {

        }

        #endregion

        #region Save

        /// <summary>
        /// Saves a full record from objDataset, whose tables t1, t2 and t3 hold header, item and
        /// item-detail rows, through objDatasetDefault, whose tables are visited by index 0, 1 and
        /// 2. Returns the last status, or null after an exception with stringStatus set by the
        /// helper. On success stringOutputResult holds one element: the database id of an inserted
        /// header, or an empty string when no header was inserted. stringInfo supplies context read
        /// by index, element 1 being sent as the be id with every call.
        /// </summary>
        public String PLO0201_POSGRNManipulationR1V1(DataSet objDataset, DataSet objDatasetDefault, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Maps a header row's client-side grn_id to the id the database returned for it, so
            // inserted child rows can be pointed at the real header. Example: a header 'T1' saved
            // with returned id 'G100' makes items carrying grn_id 'T1' be sent with 'G100'.
            NameValueCollection nvcollection = new NameValueCollection();
            String stringKeyFieldValue;
            // Stays empty unless a header row is inserted; after the commit it becomes the single
            // element of stringOutputResult.
            String stringPrimaryIDToSend = String.Empty;
            String stringCommandText;
            String stringOracleResult = String.Empty;
            // Assigned up front because out parameters must be set on every path, including the
            // early return when the stored record cannot be read.
            stringOutputResult = new String[3];
            Boolean blnRollBack = true;
            // Becomes true after the first successful header insert and stays true, which is what
            // lets inserted items and details swap their grn_id for the mapped one.
            Boolean blnSuccess = false;
            OracleTransaction objTranslocationsheet;
            DataRow objDataRow;
            // Holds the stored record fetched for non-insert saves; it stays null when the first
            // header row is an insert, and is then passed as null to UpdatedRow.
            DataSet objDataSetLast = null;

            try
            {

                // Concurrency
                if (objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    //act like a Master table
                    objDataSetLast = PLO0101C1_POSGRNLastRecordR1V1(objDataset.Tables["t1"].Rows[0]["GRN_ID"].ToString(), null, stringInfo, out stringStatus, out stringOutputResult);
                    // For a header whose first row is not an insert, the stored copy is read by
                    // GRN_ID before anything is written, so UpdatedRow later has the database
                    // version to compare with; a non-SUCCESS status from that read is returned at
                    // once, before any connection is opened for saving.
                    if (stringStatus == "SUCCESS")
                    {
                        // The fetch returns its three cursors as tables 0, 1 and 2; renaming them
                        // t1, t2 and t3 lets Merge match them by name and lets UpdatedRow find
                        // them by the names passed below. Fewer than three tables raises an
                        // exception that the general catch turns into a null return.
                        objDataSetLast.Tables[0].TableName = "t1";
                        objDataSetLast.Tables[1].TableName = "t2";
                        objDataSetLast.Tables[2].TableName = "t3";

                        //need to add new table into this merge due to row not of indicator
                        objDataSetLast.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // The fetch overwrote stringOutputResult, so it is reset to a fresh
                        // three-element array before saving starts.
                        stringOutputResult = new String[3];
                    }
                    else
                    {
                        // Returns the fetch's failure status unchanged; the finally block still
                        // calls DisposeConnection.
                        return stringStatus;
                    }
                }
                // Incoming rows are merged over objDatasetDefault with preserveChanges false, so
                // incoming values win for rows matched by primary key, and tables without a
                // primary key get the incoming rows appended. The loop below reads only
                // objDatasetDefault, so this merge is what brings the caller's changes into the
                // save.
                objDatasetDefault.Merge(objDataset, false);

                // The connection opens only after the read and merges succeed; a failure here
                // returns the manager's status.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Every SaveData call below runs while this transaction is open, and each
                // procedure is sent p_commit 'N'; the Commit after the loop is the only commit in
                // the save path. An early return skips that Commit and leaves the connection to
                // DisposeConnection in the finally block.
                objTranslocationsheet = objODBManager.objOraclConnection.BeginTransaction();

                // Saving Transaction
                for (int intTable = 0; intTable < objDatasetDefault.GetChanges().Tables.Count; intTable++)
                {
                    // The table count comes from GetChanges(), which copies the schema with all
                    // tables, while the rows visited come from the full merged dataset. Table
                    // position picks the case below, so tables must be ordered header, items,
                    // details: headers are saved first so their new ids exist in the map before
                    // items and details look them up.
                    if (objDatasetDefault.Tables[intTable].Rows.Count > 0)
                    {
                        if (blnRollBack)
                        {
                            for (int intRow = 0; intRow < objDatasetDefault.Tables[intTable].Rows.Count; intRow++)
                            {
                                objDataRow = objDatasetDefault.Tables[intTable].Rows[intRow];
                                // Any non-empty indicator reaches a builder; only 'I' and 'U' get
                                // extra handling in this loop, and the value itself is sent to the
                                // procedure as p_dml_indicator.
                                if (objDataRow["dml_indicator"].ToString() != "") //if record from display changed will be not empty string
                                {
                                    if (blnRollBack)
                                    {
                                        // The case is chosen by table position, not by table name,
                                        // so a reordered dataset would send rows to the wrong
                                        // procedure.
                                        switch (intTable)
                                        {
                                            //for master, we need to allocate id for insert
                                            case 0:
                                                // For an updated header, UpdatedRow receives the
                                                // incoming dataset, the stored copy, the table name
                                                // t1 and key GRN_ID, and gets the row by ref, so
                                                // objDataRow may refer to a different row afterwards
                                                // and that row is what the builder sends.
                                                if (objDataRow["dml_indicator"].ToString() == "U")
                                                {
                                                    objCommonFunction.UpdatedRow(objDataset, objDataSetLast, ref objDataRow, "t1", "GRN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                        return stringStatus;
                                                }
                                                // The builder returns the parameter array, stored on
                                                // the manager, and the procedure name through
                                                // stringCommandText; SaveData then runs that
                                                // procedure with those parameters. For a header
                                                // insert the builder also generates the new grn_id
                                                // from a sequence.
                                                objODBManager.OraclParameters = PLO0201C0_POSGRNR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                                // Two results are checked: stringStatus reports
                                                // whether the call itself worked, and the returned
                                                // string reports the procedure's own outcome.
                                                // stringPrimaryID receives the id SaveData reports
                                                // for this row.
                                                stringOracleResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;

                                                // Only a successful header insert records an id
                                                // mapping and sets blnSuccess; a successful update
                                                // records nothing and falls through to the break.
                                                if (stringOracleResult == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                                {
                                                    // NameValueCollection.Add does not replace: two
                                                    // inserted headers with the same client grn_id would
                                                    // make the indexer return both ids joined by a
                                                    // comma.
                                                    nvcollection.Add(objDataRow["grn_id"].ToString(), stringPrimaryID); //assign allocated id into name value collection
                                                    // Overwritten by each inserted header row, so with
                                                    // several inserted headers the last one's id is
                                                    // returned; with one header it is that header's id.
                                                    stringPrimaryIDToSend = stringPrimaryID; //send first Primary id only, means only send header primary id
                                                    blnSuccess = true;
                                                    blnRollBack = true;
                                                }
                                                else if (stringOracleResult != "SUCCESS")
                                                {
                                                    // A procedure failure text replaces the status and
                                                    // is returned as the method result, ending the save
                                                    // before any later row and before the commit.
                                                    stringStatus = stringOracleResult;
                                                    return stringStatus;
                                                }
                                                break;

                                            // for detail we need to look for primary id from master insert
                                            case 1:
                                                // Updated items go through the same UpdatedRow step
                                                // as headers, using table t2 and key GRNI_ID.
                                                if (objDataRow["dml_indicator"].ToString() == "U")
                                                {
                                                    objCommonFunction.UpdatedRow(objDataset, objDataSetLast, ref objDataRow, "t2", "GRNI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                        return stringStatus;
                                                }
                                                // Inserted items are re-pointed only when a header
                                                // was inserted earlier in this call; items added to
                                                // an existing header keep their grn_id as sent.
                                                if (objDataRow["dml_indicator"].ToString() == "I" && blnSuccess)
                                                {
                                                    stringKeyFieldValue = objDataRow["grn_id"].ToString();
                                                    // The indexer returns null for an unknown key, so a
                                                    // grn_id without a mapping is left unchanged.
                                                    // Example: with map {'T1': 'G100'}, an item with
                                                    // 'T1' becomes 'G100', and one with 'G050' stays
                                                    // 'G050'.
                                                    if (nvcollection[stringKeyFieldValue] != null)
                                                    {
                                                        objDataRow["grn_id"] = nvcollection[stringKeyFieldValue];
                                                    }
                                                }
                                                // Builds the item parameters from the possibly
                                                // re-pointed row; a parse or conversion failure
                                                // inside comes back as a non-SUCCESS status and null
                                                // array.
                                                objODBManager.OraclParameters = PLO0201C2_POSGRNItemsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                                stringOracleResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                                // As for headers, a non-SUCCESS procedure result
                                                // becomes the returned status and stops the save
                                                // before later rows and before the commit.
                                                if (stringOracleResult != "SUCCESS")
                                                {
                                                    stringStatus = stringOracleResult;
                                                    return stringStatus;
                                                }
                                                break;

                                            case 2:
                                                // Updated details use UpdatedRow with table t3 and
                                                // key GRNID_ID.
                                                if (objDataRow["dml_indicator"].ToString() == "U")
                                                {
                                                    objCommonFunction.UpdatedRow(objDataset, objDataSetLast, ref objDataRow, "t3", "GRNID_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                    if (stringStatus != "SUCCESS")
                                                        return stringStatus;
                                                }
                                                // Details get the same header id substitution as
                                                // items; their grni_id is sent as the row holds it.
                                                if (objDataRow["dml_indicator"].ToString() == "I" && blnSuccess)
                                                {
                                                    stringKeyFieldValue = objDataRow["grn_id"].ToString();
                                                    if (nvcollection[stringKeyFieldValue] != null)
                                                        objDataRow["grn_id"] = nvcollection[stringKeyFieldValue];
                                                }
                                                // Inside this builder a zero uom_qty is replaced by
                                                // qty before the procedure is called.
                                                objODBManager.OraclParameters = PLO0201C4_POSGRNItemDetailsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                                stringOracleResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                                if (stringOracleResult != "SUCCESS")
                                                {
                                                    stringStatus = stringOracleResult;
                                                    return stringStatus;
                                                }
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Reached only when every changed row saved with SUCCESS from both the call and
                // the procedure.
                objTranslocationsheet.Commit();

                String[] strReturn = new string[1];
                // Example: one inserted header whose save returned 'G100' gives stringOutputResult
                // = {'G100'}; an update-only save gives {''}.
                strReturn[0] = stringPrimaryIDToSend;
                stringOutputResult = strReturn;
                // This is the status left by the last call: the final SaveData's, or the
                // OpenConnection status when no row had an indicator.
                return stringStatus;
            }
            catch (InvalidOperationException e)
            {
                // Both catches report the exception through the helper, which sets stringStatus
                // and stringOutputResult, and return null instead of a status; the transaction is
                // not committed on this path.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                // Any other exception, for example an ArgumentException from a DataRow lookup of a
                // column the table lacks, is handled the same way.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Nulling these locals affects only this method's references; the caller's
                // datasets are untouched.
                objDataset = null;
                objDataSetLast = null;
                stringCommandText = null;
                stringOracleResult = null;
                // Finally runs on every exit, including returns before OpenConnection and after
                // Commit, so DisposeConnection is called on each of them.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #region POSGRNR1V1
        /// <summary>
        /// Builds the 91-slot parameter array for pos_grn from one header row. Slot 0 is the return
        /// value and slots 66 to 71 are left for AuditTrialInfo. Returns null, with stringStatus
        /// set, when sequence generation, date conversion, audit fill or number parsing fails;
        /// otherwise sets stringStatus to SUCCESS and stringOutputResult to null.
        /// </summary>
        public OracleParameter[] PLO0201C0_POSGRNR1V1(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringCommandText = "PLO0201C0.pos_grn";
            // Size 91 covers slots 0 to 90; a new parameter needs a larger array and a free index.
            OracleParameter[] objParam = new OracleParameter[91];

            try
            {

                objParam[1] = new OracleParameter("p_grn_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is sent as the be id for the record; the same element feeds every
                // be id parameter in this class.
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_grn_id", OracleDbType.Varchar2);
                // Inserts get a fresh id from GenerateSequences, dated by the row's trans_date and
                // run through the shared manager; updates and other indicators send the row's
                // existing grn_id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // if status directly from WO, the 9 series will be generated.
                    if (stringInfo[8].StartsWith("FSL0114R1V1"))
                    {
                        // When stringInfo[8] starts with FSL0114R1V1 the REPAC sequence is used,
                        // otherwise the DO sequence; stringInfo[8] is read only for inserts.
                        objParam[2].Value = objCommonFunction.GenerateSequences("REPAC", "REPAC", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                    {
                        objParam[2].Value = objCommonFunction.GenerateSequences("DO", "DO", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }                    
                }
                else
                {
                    // Non-insert rows keep the id they already carry, which is also the key
                    // UpdatedRow matched on.
                    objParam[2].Value = objDataRow["grn_id"].ToString();
                }
                objParam[3] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["trans_type"].ToString();
                objParam[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Empty text means no date: a DBNull column gives '' from ToString, so the
                // parameter gets null instead of a conversion. A non-empty value must convert, or
                // the whole build returns null.
                if (objDataRow["trans_date"].ToString() != "")
                {
                    // ConvertToOracleDate reports failure through stringStatus rather than
                    // throwing, so the status is checked after each call.
                    objParam[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[4].Value = null;
                }
                objParam[5] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() != "")
                {
                    objParam[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[5].Value = null;
                }
                objParam[6] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                // double.Parse has no empty check: a DBNull or blank no_of_days throws
                // FormatException, caught below, and the build returns null. Parsing uses the
                // running thread's culture, so a value like '1,5' is read according to that
                // culture's decimal separator.
                objParam[6].Value = double.Parse(objDataRow["no_of_days"].ToString());
                objParam[7] = new OracleParameter("p_exrate", OracleDbType.Double);
                objParam[7].Value = double.Parse(objDataRow["exrate"].ToString());
                objParam[8] = new OracleParameter("p_price", OracleDbType.Double);
                objParam[8].Value = double.Parse(objDataRow["price"].ToString());
                objParam[9] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                // The header amounts gross, discount, tax, net and local are required numbers for
                // the same reason as no_of_days.
                objParam[9].Value = double.Parse(objDataRow["gross_amt"].ToString());
                objParam[10] = new OracleParameter("p_discount_amt", OracleDbType.Double);
                objParam[10].Value = double.Parse(objDataRow["discount_amt"].ToString());
                objParam[11] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                // Text columns are copied with ToString, so DBNull is sent as an empty string
                // rather than as null.
                objParam[11].Value = objDataRow["print_status"].ToString();
                objParam[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParam[12].Value = objDataRow["trans_status"].ToString();
                objParam[13] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                objParam[13].Value = objDataRow["besal_id"].ToString();
                objParam[14] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParam[14].Value = objDataRow["besup_id"].ToString();
                objParam[15] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objParam[15].Value = objDataRow["besp_id"].ToString();
                objParam[16] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objParam[16].Value = objDataRow["betrnt_id"].ToString();
                objParam[17] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParam[17].Value = objDataRow["becur_id"].ToString();
                objParam[18] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParam[18].Value = objDataRow["becus_id"].ToString();
                objParam[19] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objParam[19].Value = objDataRow["beo_id"].ToString();
                objParam[20] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objParam[20].Value = objDataRow["betrnt_betrn_id"].ToString();
                objParam[21] = new OracleParameter("p_rental_type", OracleDbType.Varchar2);
                objParam[21].Value = objDataRow["rental_type"].ToString();
                objParam[22] = new OracleParameter("p_area", OracleDbType.Varchar2);
                objParam[22].Value = objDataRow["area"].ToString();
                objParam[23] = new OracleParameter("p_print_marks", OracleDbType.Varchar2);
                objParam[23].Value = objDataRow["print_marks"].ToString();
                objParam[24] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParam[24].Value = objDataRow["remarks"].ToString();
                objParam[25] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objParam[25].Value = objDataRow["ext_sys_ref_no"].ToString();
                objParam[26] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() != "")
                {
                    objParam[26].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[26].Value = null;
                }
                objParam[27] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objParam[27].Value = objDataRow["batch_no"].ToString();
                objParam[28] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() != "")
                {
                    objParam[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[28].Value = null;
                }
                objParam[29] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                objParam[29].Value = objDataRow["printed_by"].ToString();
                objParam[30] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objParam[30].Value = objDataRow["trans_msg"].ToString();
                objParam[31] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                objParam[31].Value = double.Parse(objDataRow["tax_amt"].ToString());
                objParam[32] = new OracleParameter("p_net_amt", OracleDbType.Double);
                objParam[32].Value = double.Parse(objDataRow["net_amt"].ToString());
                objParam[33] = new OracleParameter("p_local_amt", OracleDbType.Double);
                objParam[33].Value = double.Parse(objDataRow["local_amt"].ToString());
                objParam[34] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                objParam[34].Value = objDataRow["posted"].ToString();
                objParam[35] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objParam[35].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objParam[36] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objParam[36].Value = objDataRow["wo_id"].ToString();
                objParam[37] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objParam[37].Value = objDataRow["wo_be_id"].ToString();
                objParam[38] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParam[38].Value = objDataRow["bedc_id"].ToString();
                objParam[39] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                objParam[39].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                objParam[40] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                objParam[40].Value = objDataRow["betrnt_id_1"].ToString();
                objParam[41] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objParam[41].Value = objDataRow["in_wo_id"].ToString();
                objParam[42] = new OracleParameter("p_truck_no", OracleDbType.Varchar2);
                objParam[42].Value = objDataRow["truck_no"].ToString();
                objParam[43] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                objParam[43].Value = objDataRow["container_no"].ToString();
                objParam[44] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() != "")
                {
                    objParam[44].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[44].Value = null;
                }
                objParam[45] = new OracleParameter("p_container_id", OracleDbType.Varchar2);
                objParam[45].Value = objDataRow["container_id"].ToString();
                objParam[46] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                objParam[46].Value = objDataRow["direct_grn"].ToString();
                objParam[47] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                objParam[47].Value = objDataRow["reference_1"].ToString();
                objParam[48] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objParam[48].Value = objDataRow["reference_2"].ToString();
                objParam[49] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objParam[49].Value = objDataRow["reference_3"].ToString();
                objParam[50] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objParam[50].Value = objDataRow["reference_4"].ToString();
                objParam[51] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objParam[51].Value = objDataRow["reference_5"].ToString();
                objParam[52] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objParam[52].Value = objDataRow["reference_6"].ToString();
                objParam[53] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objParam[53].Value = objDataRow["reference_7"].ToString();
                objParam[54] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                // Only this parameter sets Direction explicitly; the others here rely on the
                // default Input direction, which gives the same result.
                objParam[54].Direction = ParameterDirection.Input;
                objParam[54].Value = objDataRow["reference_8"].ToString();
                objParam[55] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objParam[55].Value = objDataRow["reference_9"].ToString();
                objParam[56] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                // Declared as Double but given the column's text, not a parsed number; an empty
                // column is sent as an empty string and conversion happens in the provider when
                // the command runs.
                objParam[56].Value = objDataRow["reference_no_1"].ToString();
                objParam[57] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                objParam[57].Value = objDataRow["reference_no_2"].ToString();
                objParam[58] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                objParam[58].Value = objDataRow["reference_no_3"].ToString();
                objParam[59] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                if (objDataRow["reference_date_1"].ToString() != "")
                {
                    objParam[59].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[59].Value = null;
                }
                objParam[60] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                if (objDataRow["reference_date_2"].ToString() != "")
                {
                    objParam[60].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[60].Value = null;
                }
                objParam[61] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                if (objDataRow["reference_date_3"].ToString() != "")
                {
                    objParam[61].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[61].Value = null;
                }
                objParam[62] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Always sent as 'N', whatever the row holds.
                objParam[62].Value = "N";
                objParam[63] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objParam[63].Value = objDataRow["document_attached"].ToString();
                //only can send UNSEND and CANCEL
                objParam[64] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Set to UNSEND on every save, regardless of any gw_status column in the row.
                objParam[64].Value = "UNSEND";
                objParam[65] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // Marks the change as coming from the application, as every save builder in this
                // class does.
                objParam[65].Value = "APPLICATION";

                // AuditTrialInfo gets the next free index, 66, along with the row and context; the
                // next slot set here is 72, so 66 to 71 are its range. A non-SUCCESS result aborts
                // the build.
                objCommonFunction.AuditTrialInfo(66, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                // The builder resumes at 72, right after the audit block.
                objParam[72] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParam[72].Value = objDataRow["dep_id"].ToString();
                objParam[73] = new OracleParameter("p_buyer_1", OracleDbType.Varchar2);
                objParam[73].Value = objDataRow["buyer_1"].ToString();
                objParam[74] = new OracleParameter("p_buyer", OracleDbType.Varchar2);
                objParam[74].Value = objDataRow["buyer"].ToString();
                objParam[75] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objParam[75].Value = objDataRow["bepytt_id"].ToString();
                objParam[76] = new OracleParameter("p_Your_Ref", OracleDbType.Varchar2);
                objParam[76].Value = objDataRow["Your_Ref"].ToString();
                objParam[77] = new OracleParameter("p_Our_Ref", OracleDbType.Varchar2);
                objParam[77].Value = objDataRow["Our_Ref"].ToString();
                objParam[78] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParam[78].Value = objDataRow["becty_id"].ToString();
                objParam[79] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParam[79].Value = objDataRow["bectyl_id"].ToString();

                objParam[80] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objParam[80].Value = objDataRow["becty_id_1"].ToString();
                objParam[81] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objParam[81].Value = objDataRow["bectyl_id_1"].ToString();

                //AUDIT TRIAL PARAM

                objParam[82] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // Every procedure call in this class sends module name OPERATION.
                objParam[82].Value = "OPERATION";

                objParam[83] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // Sent as 'Y' on every save, insert or update alike.
                objParam[83].Value = "Y";
                objParam[84] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid column is sent as text; a row with DBNull here sends an empty
                // string.
                objParam[84].Value = objDataRow["rowid"].ToString();
                objParam[85] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // 'N' here matches the save method's design of one transaction Commit for header,
                // items and details together.
                objParam[85].Value = "N";
                // Output and InputOutput Varchar2 parameters carry an explicit size because the
                // provider needs a buffer length for returned text: 100 characters for the code,
                // 4000 for message and details.
                objParam[86] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[86].Direction = ParameterDirection.InputOutput;
                objParam[86].Value = stringErrorCode;
                objParam[87] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[87].Direction = ParameterDirection.InputOutput;
                objParam[87].Value = stringErrorMsg;
                objParam[88] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[88].Direction = ParameterDirection.InputOutput;
                objParam[88].Value = stringErrorDetails;
                // Size 1 fits the one-letter indicators 'I' and 'U' compared in the save loop.
                objParam[89] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParam[89].Value = objDataRow["dml_indicator"].ToString();
                // Output-only, 50-character buffer for an id coming back from the procedure; the
                // assigned Value is not sent because the direction is Output.
                objParam[90] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objParam[90].Direction = ParameterDirection.Output;
                objParam[90].Value = stringPrimaryID;


                // Slot 0 carries the function's return value, up to 255 characters, and is set
                // after all other slots.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success the output array is null, so callers must not index it after a good
                // build.
                stringOutputResult = null;

                return objParam;
            }
            catch (Exception e)
            {
                // Reports any exception, such as FormatException from double.Parse or
                // ArgumentException for a missing column, and returns null with status set by the
                // helper.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The return value was already evaluated before this block runs, so nulling
                // objParam and the row parameter does not change what the caller receives.
                objParam = null;
                objDataRow = null;
            }

        }
        #endregion

        #region POSGRNItemsR1V1
        /// <summary>
        /// Builds the 138-slot array for pos_grn_item from one item row, with slot 0 as return
        /// value and slots 101 to 106 left to AuditTrialInfo. grn_id arrives already re-pointed
        /// when the save method mapped it, and grni_id is sent as the row holds it; unlike the
        /// header builder, this one generates no id.
        /// </summary>
        public OracleParameter[] PLO0201C2_POSGRNItemsR1V1(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objParam = new OracleParameter[138];
            stringOutputResult = new string[3];
            stringCommandText = "PLO0201C2.pos_grn_item";
            try
            {
                // IMPORTANT<< all null value that going to be pass as oracle parameter, MUST be converted to empty value first. >>>> READ IT.
                objParam[1] = new OracleParameter("p_grn_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_grn_id", OracleDbType.Varchar2);
                objParam[2].Value = objDataRow["grn_id"].ToString();
                objParam[3] = new OracleParameter("p_grni_id", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["grni_id"].ToString();
                objParam[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParam[4].Value = objDataRow["becur_id"].ToString();
                objParam[5] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objParam[5].Value = objDataRow["beiqt_id"].ToString();
                objParam[6] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParam[6].Value = objDataRow["bei_id"].ToString();
                objParam[7] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objParam[7].Value = objDataRow["berev_id"].ToString();
                objParam[8] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objParam[8].Value = objDataRow["base_uom_id"].ToString();
                objParam[9] = new OracleParameter("p_qty", OracleDbType.Double);
                // qty and the numeric columns that follow are parsed without an empty check, so
                // each must hold a number; a blank one ends the build through the catch.
                objParam[9].Value = double.Parse(objDataRow["qty"].ToString());
                objParam[10] = new OracleParameter("p_balance_qty", OracleDbType.Double);
                objParam[10].Value = double.Parse(objDataRow["balance_qty"].ToString());
                objParam[11] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                objParam[11].Value = double.Parse(objDataRow["gross_amt"].ToString());
                objParam[12] = new OracleParameter("p_discount_amt", OracleDbType.Double);
                objParam[12].Value = double.Parse(objDataRow["discount_amt"].ToString());
                objParam[13] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                objParam[13].Value = double.Parse(objDataRow["tax_amt"].ToString());
                objParam[14] = new OracleParameter("p_net_amt", OracleDbType.Double);
                objParam[14].Value = double.Parse(objDataRow["net_amt"].ToString());
                objParam[15] = new OracleParameter("p_local_amt", OracleDbType.Double);
                objParam[15].Value = double.Parse(objDataRow["local_amt"].ToString());
                objParam[16] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                objParam[16].Value = double.Parse(objDataRow["gross_weight"].ToString());
                objParam[17] = new OracleParameter("p_net_weight", OracleDbType.Double);
                objParam[17].Value = double.Parse(objDataRow["net_weight"].ToString());
                objParam[18] = new OracleParameter("p_volume", OracleDbType.Double);
                objParam[18].Value = double.Parse(objDataRow["volume"].ToString());
                objParam[19] = new OracleParameter("p_length", OracleDbType.Double);
                objParam[19].Value = double.Parse(objDataRow["length"].ToString());
                objParam[20] = new OracleParameter("p_width", OracleDbType.Double);
                objParam[20].Value = double.Parse(objDataRow["width"].ToString());
                objParam[21] = new OracleParameter("p_height", OracleDbType.Double);
                objParam[21].Value = double.Parse(objDataRow["height"].ToString());
                objParam[22] = new OracleParameter("p_release_qty", OracleDbType.Double);
                objParam[22].Value = double.Parse(objDataRow["release_qty"].ToString());
                objParam[23] = new OracleParameter("p_release_base_qty", OracleDbType.Double);
                objParam[23].Value = double.Parse(objDataRow["release_base_qty"].ToString());
                objParam[24] = new OracleParameter("p_release_uom_qty", OracleDbType.Double);
                objParam[24].Value = double.Parse(objDataRow["release_uom_qty"].ToString());
                objParam[25] = new OracleParameter("p_release_gross_weight", OracleDbType.Double);
                objParam[25].Value = double.Parse(objDataRow["release_gross_weight"].ToString());
                objParam[26] = new OracleParameter("p_release_net_weight", OracleDbType.Double);
                objParam[26].Value = double.Parse(objDataRow["release_net_weight"].ToString());
                objParam[27] = new OracleParameter("p_release_volume", OracleDbType.Double);
                objParam[27].Value = double.Parse(objDataRow["release_volume"].ToString());
                objParam[28] = new OracleParameter("p_release_length", OracleDbType.Double);
                objParam[28].Value = double.Parse(objDataRow["release_length"].ToString());
                objParam[29] = new OracleParameter("p_release_width", OracleDbType.Double);
                objParam[29].Value = double.Parse(objDataRow["release_width"].ToString());
                objParam[30] = new OracleParameter("p_release_height", OracleDbType.Double);
                objParam[30].Value = double.Parse(objDataRow["release_height"].ToString());
                objParam[31] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParam[31].Value = objDataRow["trans_status"].ToString();
                objParam[32] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParam[32].Value = objDataRow["becus_id"].ToString();
                objParam[33] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objParam[33].Value = objDataRow["bezon_id"].ToString();
                objParam[34] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParam[34].Value = objDataRow["besup_id"].ToString();
                objParam[35] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objParam[35].Value = objDataRow["bezont_id"].ToString();
                objParam[36] = new OracleParameter("p_store_id", OracleDbType.Varchar2);
                objParam[36].Value = objDataRow["store_id"].ToString();
                objParam[37] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objParam[37].Value = objDataRow["lot_no"].ToString();
                objParam[38] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                // Dates here follow the empty-to-null rule, so mfg, expiry, stock-in and
                // maintenance dates may each be blank.
                if (objDataRow["mfg_date"].ToString() != "")
                {
                    objParam[38].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[38].Value = null;
                }
                objParam[39] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() != "")
                {
                    objParam[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[39].Value = null;
                }
                objParam[40] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                if (objDataRow["stock_in_date"].ToString() != "")
                {
                    objParam[40].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[40].Value = null;
                }
                objParam[41] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() != "")
                {
                    objParam[41].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[41].Value = null;
                }
                objParam[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParam[42].Value = objDataRow["remarks"].ToString();
                objParam[43] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objParam[43].Value = objDataRow["batch_no"].ToString();
                objParam[44] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objParam[44].Value = objDataRow["uom_formula"].ToString();
                objParam[45] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                objParam[45].Value = double.Parse(objDataRow["cv_rate"].ToString());
                objParam[46] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objParam[46].Value = objDataRow["trans_id_1"].ToString();
                objParam[47] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objParam[47].Value = objDataRow["trans_id_2"].ToString();
                objParam[48] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objParam[48].Value = objDataRow["trans_msg"].ToString();
                objParam[49] = new OracleParameter("p_exrate", OracleDbType.Double);
                objParam[49].Value = double.Parse(objDataRow["exrate"].ToString());
                objParam[50] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objParam[50].Value = double.Parse(objDataRow["unit_price"].ToString());
                objParam[51] = new OracleParameter("p_pick_priority", OracleDbType.Double);
                objParam[51].Value = double.Parse(objDataRow["pick_priority"].ToString());
                objParam[52] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objParam[52].Value = objDataRow["ext_sys_ref_no"].ToString();
                objParam[53] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() != "")
                {
                    objParam[53].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[53].Value = null;
                }
                objParam[54] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objParam[54].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objParam[55] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objParam[55].Value = objDataRow["wo_id"].ToString();
                objParam[56] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objParam[56].Value = objDataRow["wo_be_id"].ToString();
                objParam[57] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objParam[57].Value = objDataRow["belcat_id"].ToString();
                objParam[58] = new OracleParameter("p_qty_putaway", OracleDbType.Double);
                objParam[58].Value = double.Parse(objDataRow["qty_putaway"].ToString());
                objParam[59] = new OracleParameter("p_qty_picked", OracleDbType.Double);
                objParam[59].Value = double.Parse(objDataRow["qty_picked"].ToString());
                objParam[60] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);
                objParam[60].Value = double.Parse(objDataRow["qty_cancelled"].ToString());
                objParam[61] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                if (Convert.ToDouble(objDataRow["qty_balance"]) != 0)
                {
                    objParam[61].Value = double.Parse(objDataRow["qty_balance"].ToString());
                }
                else
                {
                    objParam[61].Value = double.Parse(objDataRow["qty"].ToString());
                }
                objParam[62] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
                objParam[62].Value = objDataRow["trans_be_id"].ToString();
                objParam[63] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objParam[63].Value = objDataRow["besp_id"].ToString();
                objParam[64] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objParam[64].Value = objDataRow["beo_id"].ToString();
                objParam[65] = new OracleParameter("p_grn_selection", OracleDbType.Varchar2);
                objParam[65].Value = objDataRow["grn_selection"].ToString();
                objParam[66] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() != "")
                {
                    objParam[66].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[66].Value = null;
                }
                objParam[67] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParam[67].Value = objDataRow["bedc_id"].ToString();
                objParam[68] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objParam[68].Value = objDataRow["in_wo_id"].ToString();
                objParam[69] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                objParam[69].Value = objDataRow["serial_no"].ToString();
                objParam[70] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                objParam[70].Value = objDataRow["trans_id_3"].ToString();
                objParam[71] = new OracleParameter("p_ini_id", OracleDbType.Varchar2);
                objParam[71].Value = objDataRow["ini_id"].ToString();
                objParam[72] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                objParam[72].Value = objDataRow["trans_id_4"].ToString();
                objParam[73] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                objParam[73].Value = objDataRow["trans_id_5"].ToString();
                objParam[74] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                objParam[74].Value = objDataRow["trans_id_6"].ToString();
                objParam[75] = new OracleParameter("p_control_no", OracleDbType.Varchar2);
                objParam[75].Value = objDataRow["control_no"].ToString();
                objParam[76] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objParam[76].Value = objDataRow["trans_uom_id"].ToString();
                objParam[77] = new OracleParameter("p_receive_qty", OracleDbType.Double);
                objParam[77].Value = double.Parse(objDataRow["receive_qty"].ToString());
                objParam[78] = new OracleParameter("p_grn_qty", OracleDbType.Double);
                objParam[78].Value = double.Parse(objDataRow["grn_qty"].ToString());
                objParam[79] = new OracleParameter("p_trans_id_7", OracleDbType.Varchar2);
                objParam[79].Value = objDataRow["trans_id_7"].ToString();
                objParam[80] = new OracleParameter("p_trans_id_8", OracleDbType.Varchar2);
                objParam[80].Value = objDataRow["trans_id_8"].ToString();
                objParam[81] = new OracleParameter("p_trans_id_9", OracleDbType.Varchar2);
                objParam[81].Value = objDataRow["trans_id_9"].ToString();
                objParam[82] = new OracleParameter("p_qty_excess", OracleDbType.Double);
                objParam[82].Value = double.Parse(objDataRow["qty_excess"].ToString());
                objParam[83] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                objParam[83].Value = objDataRow["reference_1"].ToString();
                objParam[84] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objParam[84].Value = objDataRow["reference_2"].ToString();
                objParam[85] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objParam[85].Value = objDataRow["reference_3"].ToString();
                objParam[86] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objParam[86].Value = objDataRow["reference_4"].ToString();
                objParam[87] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objParam[87].Value = objDataRow["reference_5"].ToString();
                objParam[88] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objParam[88].Value = objDataRow["reference_6"].ToString();
                objParam[89] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objParam[89].Value = objDataRow["reference_7"].ToString();
                objParam[90] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objParam[90].Value = objDataRow["reference_8"].ToString();
                objParam[91] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objParam[91].Value = objDataRow["reference_9"].ToString();
                objParam[92] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                objParam[92].Value = double.Parse(objDataRow["reference_no_1"].ToString());
                objParam[93] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                objParam[93].Value = double.Parse(objDataRow["reference_no_2"].ToString());
                objParam[94] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                objParam[94].Value = double.Parse(objDataRow["reference_no_3"].ToString());
                objParam[95] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                // The item's reference dates are always sent as null; any reference_date columns
                // in the row are not read.
                objParam[95].Value = null;
                objParam[96] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                objParam[96].Value = null;
                objParam[97] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                objParam[97].Value = null;
                objParam[98] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[98].Value = "N";
                objParam[99] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParam[99].Value = "UNSEND";
                objParam[100] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParam[100].Value = "APPLICATION";

                // Audit fields start at slot 101; the next explicit slot is 107, so 101 to 106 are
                // the helper's range.
                objCommonFunction.AuditTrialInfo(101, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                objParam[107] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                objParam[107].Value = objDataRow["bl_no"].ToString();
                objParam[108] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objParam[108].Value = objDataRow["invoice_no"].ToString();
                objParam[109] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                objParam[109].Value = objDataRow["bonded_lot_no"].ToString();
                objParam[110] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                objParam[110].Value = objDataRow["container_no"].ToString();
                objParam[111] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                objParam[111].Value = objDataRow["vessel_name"].ToString();
                objParam[112] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                objParam[112].Value = objDataRow["inv_attr_1"].ToString();
                objParam[113] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                objParam[113].Value = objDataRow["inv_attr_2"].ToString();
                objParam[114] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                objParam[114].Value = objDataRow["inv_attr_3"].ToString();
                objParam[115] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objParam[115].Value = objDataRow["color_id"].ToString();
                objParam[116] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objParam[116].Value = objDataRow["weight_uom_id"].ToString();
                objParam[117] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objParam[117].Value = objDataRow["volume_uom_id"].ToString();
                objParam[118] = new OracleParameter("p_qty_2", OracleDbType.Double);
                if (objDataRow["qty_2"].ToString() != "")
                {
                    objParam[118].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                }
                else
                {
                    objParam[118].Value = null;
                }
                objParam[119] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString() != "")
                {
                    objParam[119].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                }
                else
                {
                    objParam[119].Value = null;
                }
                objParam[120] = new OracleParameter("p_grn_gross_weight", OracleDbType.Double);
                if (objDataRow["grn_gross_weight"].ToString() != "")
                {
                    objParam[120].Value = Convert.ToDouble(objDataRow["grn_gross_weight"].ToString());
                }
                else
                {
                    objParam[120].Value = null;
                }
                objParam[121] = new OracleParameter("p_grn_net_weight", OracleDbType.Double);
                if (objDataRow["grn_net_weight"].ToString() != "")
                {
                    objParam[121].Value = Convert.ToDouble(objDataRow["grn_net_weight"].ToString());
                }
                else
                {
                    objParam[121].Value = null;
                }
                objParam[122] = new OracleParameter("p_grn_tare_weight", OracleDbType.Double);
                if (objDataRow["grn_tare_weight"].ToString() != "")
                {
                    objParam[122].Value = Convert.ToDouble(objDataRow["grn_tare_weight"].ToString());
                }
                else
                {
                    objParam[122].Value = null;
                }
                objParam[123] = new OracleParameter("p_grn_volume", OracleDbType.Double);
                if (objDataRow["grn_volume"].ToString() != "")
                {
                    objParam[123].Value = Convert.ToDouble(objDataRow["grn_volume"].ToString());
                }
                else
                {
                    objParam[123].Value = null;
                }
                objParam[124] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objParam[124].Value = objDataRow["barcode"].ToString();
                objParam[125] = new OracleParameter("p_ordered_qty", OracleDbType.Double);
                if (objDataRow["ordered_qty"].ToString() != "")
                {
                    objParam[125].Value = Convert.ToDouble(objDataRow["ordered_qty"].ToString());
                }
                else
                {
                    objParam[125].Value = null;
                }
                objParam[126] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() != "")
                {
                    objParam[126].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                }
                else
                {
                    objParam[126].Value = null;
                }
                objParam[127] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() != "")
                {
                    objParam[127].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                }
                else
                {
                    objParam[127].Value = null;
                }
                objParam[128] = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                objParam[128].Value = objDataRow["s_no"].ToString();
                objParam[129] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[129].Value = "OPERATION";
                objParam[130] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParam[130].Value = "Y";
                objParam[131] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParam[131].Value = objDataRow["rowid"].ToString();
                objParam[132] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParam[132].Value = "N";
                objParam[133] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // Output only, so the assigned starting value is not sent; the message and details
                // parameters below stay InputOutput.
                objParam[133].Direction = ParameterDirection.Output;
                objParam[133].Value = stringErrorCode;
                objParam[134] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[134].Direction = ParameterDirection.InputOutput;
                objParam[134].Value = stringErrorMsg;
                objParam[135] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[135].Direction = ParameterDirection.InputOutput;
                objParam[135].Value = stringErrorDetails;
                objParam[136] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParam[136].Value = objDataRow["dml_indicator"].ToString();
                objParam[137] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objParam[137].Direction = ParameterDirection.Output;
                objParam[137].Value = stringPrimaryID;


                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                // Returned with slot 0 set last as the return value and every slot from 1 to 137
                // filled either here or by AuditTrialInfo.
                return objParam;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objParam = null;
                objDataRow = null;
            }

        }
        #endregion

        #region POSGRNItemDetailsR1V1
        /// <summary>
        /// Builds the 109-slot array for pos_grn_item_detail from one detail row; slot 0 is the
        /// return value and slots 70 to 75 are left to AuditTrialInfo. grn_id may have been
        /// re-pointed by the save method, while grni_id and grnid_id are sent as the row holds
        /// them.
        /// </summary>
        public OracleParameter[] PLO0201C4_POSGRNItemDetailsR1V1(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objParam = new OracleParameter[109];
            stringOutputResult = new string[3];
            stringCommandText = "PLO0201C4.pos_grn_item_detail";
            try
            {

                objParam[1] = new OracleParameter("p_grn_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_grn_id", OracleDbType.Varchar2);
                objParam[2].Value = objDataRow["grn_id"].ToString();
                objParam[3] = new OracleParameter("p_grni_id", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["grni_id"].ToString();
                objParam[4] = new OracleParameter("p_grnid_id", OracleDbType.Varchar2);
                objParam[4].Value = objDataRow["grnid_id"].ToString();
                objParam[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objParam[5].Value = objDataRow["base_uom_id"].ToString();
                objParam[6] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objParam[6].Value = objDataRow["beiqt_id"].ToString();
                objParam[7] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                objParam[7].Value = objDataRow["beloc_id"].ToString();
                objParam[8] = new OracleParameter("p_qty", OracleDbType.Double);
                objParam[8].Value = double.Parse(objDataRow["qty"].ToString());
                objParam[9] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objParam[9].Value = double.Parse(objDataRow["unit_price"].ToString());
                objParam[10] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                objParam[10].Value = double.Parse(objDataRow["gross_weight"].ToString());
                objParam[11] = new OracleParameter("p_net_weight", OracleDbType.Double);
                objParam[11].Value = double.Parse(objDataRow["net_weight"].ToString());
                objParam[12] = new OracleParameter("p_volume", OracleDbType.Double);
                objParam[12].Value = double.Parse(objDataRow["volume"].ToString());
                objParam[13] = new OracleParameter("p_length", OracleDbType.Double);
                objParam[13].Value = double.Parse(objDataRow["length"].ToString());
                objParam[14] = new OracleParameter("p_width", OracleDbType.Double);
                objParam[14].Value = double.Parse(objDataRow["width"].ToString());
                objParam[15] = new OracleParameter("p_height", OracleDbType.Double);
                objParam[15].Value = double.Parse(objDataRow["height"].ToString());
                objParam[16] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                objParam[16].Value = objDataRow["serial_no"].ToString();
                objParam[17] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParam[17].Value = objDataRow["trans_status"].ToString();
                objParam[18] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objParam[18].Value = objDataRow["bezon_id"].ToString();
                objParam[19] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objParam[19].Value = objDataRow["bezont_id"].ToString();
                objParam[20] = new OracleParameter("p_becon_id", OracleDbType.Varchar2);
                objParam[20].Value = objDataRow["becon_id"].ToString();
                objParam[21] = new OracleParameter("p_store_id", OracleDbType.Varchar2);
                objParam[21].Value = objDataRow["store_id"].ToString();
                objParam[22] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                if (objDataRow["mfg_date"].ToString() != "")
                {
                    objParam[22].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[22].Value = null;
                }
                objParam[23] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() != "")
                {
                    objParam[23].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[23].Value = null;
                }
                objParam[24] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                if (objDataRow["stock_in_date"].ToString() != "")
                {
                    objParam[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[24].Value = null;
                }
                objParam[25] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() != "")
                {
                    objParam[25].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[25].Value = null;
                }
                objParam[26] = new OracleParameter("p_check_digit", OracleDbType.Varchar2);
                objParam[26].Value = objDataRow["check_digit"].ToString();
                objParam[27] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                objParam[27].Value = objDataRow["isn_id"].ToString();
                objParam[28] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                objParam[28].Value = double.Parse(objDataRow["cv_rate"].ToString());
                objParam[29] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objParam[29].Value = objDataRow["trans_id_1"].ToString();
                objParam[30] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objParam[30].Value = objDataRow["trans_id_2"].ToString();
                objParam[31] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                objParam[31].Value = objDataRow["trans_id_3"].ToString();
                objParam[32] = new OracleParameter("p_uom_qty", OracleDbType.Double);
                // uom_qty is parsed twice and falls back to qty when zero: uom_qty '0' with qty
                // '8' sends 8, uom_qty '2' sends 2. A blank uom_qty throws before the fallback is
                // reached.
                if (double.Parse(objDataRow["uom_qty"].ToString()) != 0)
                {
                    objParam[32].Value = double.Parse(objDataRow["uom_qty"].ToString());
                }
                else
                {
                    objParam[32].Value = double.Parse(objDataRow["qty"].ToString());
                }
                objParam[33] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParam[33].Value = objDataRow["remarks"].ToString();
                objParam[34] = new OracleParameter("p_qty_putaway", OracleDbType.Double);
                objParam[34].Value = double.Parse(objDataRow["qty_putaway"].ToString());
                objParam[35] = new OracleParameter("p_qty_picked", OracleDbType.Double);
                objParam[35].Value = double.Parse(objDataRow["qty_picked"].ToString());
                objParam[36] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);
                objParam[36].Value = double.Parse(objDataRow["qty_cancelled"].ToString());
                objParam[37] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                // No zero fallback here: the detail's qty_balance is sent as parsed, and must be a
                // number.
                objParam[37].Value = double.Parse(objDataRow["qty_balance"].ToString());
                objParam[38] = new OracleParameter("p_control_no", OracleDbType.Varchar2);
                objParam[38].Value = objDataRow["control_no"].ToString();
                objParam[39] = new OracleParameter("p_last_bill_date", OracleDbType.Date);
                if (objDataRow["last_bill_date"].ToString() != "")
                {
                    objParam[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last_bill_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objParam[39].Value = null;
                }
                objParam[40] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                objParam[40].Value = objDataRow["trans_id_4"].ToString();
                objParam[41] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                objParam[41].Value = objDataRow["trans_id_5"].ToString();
                objParam[42] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                objParam[42].Value = objDataRow["trans_id_6"].ToString();
                objParam[43] = new OracleParameter("p_ini_id", OracleDbType.Varchar2);
                objParam[43].Value = objDataRow["ini_id"].ToString();
                objParam[44] = new OracleParameter("p_ini_id_1", OracleDbType.Varchar2);
                objParam[44].Value = objDataRow["ini_id_1"].ToString();
                objParam[45] = new OracleParameter("p_sri_id", OracleDbType.Varchar2);
                objParam[45].Value = objDataRow["sri_id"].ToString();
                objParam[46] = new OracleParameter("p_sr_id", OracleDbType.Varchar2);
                objParam[46].Value = objDataRow["sr_id"].ToString();
                objParam[47] = new OracleParameter("p_qty_out", OracleDbType.Double);
                objParam[47].Value = double.Parse(objDataRow["qty_out"].ToString());
                objParam[48] = new OracleParameter("p_invoice_flag", OracleDbType.Varchar2);
                objParam[48].Value = objDataRow["invoice_flag"].ToString();
                objParam[49] = new OracleParameter("p_qty_converted", OracleDbType.Double);
                objParam[49].Value = double.Parse(objDataRow["qty_converted"].ToString());
                objParam[50] = new OracleParameter("p_service_flag", OracleDbType.Varchar2);
                objParam[50].Value = objDataRow["service_flag"].ToString();
                objParam[51] = new OracleParameter("p_inid_id", OracleDbType.Varchar2);
                objParam[51].Value = objDataRow["inid_id"].ToString();
                objParam[52] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                objParam[52].Value = objDataRow["reference_1"].ToString();
                objParam[53] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objParam[53].Value = objDataRow["reference_2"].ToString();
                objParam[54] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objParam[54].Value = objDataRow["reference_3"].ToString();
                objParam[55] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objParam[55].Value = objDataRow["reference_4"].ToString();
                objParam[56] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objParam[56].Value = objDataRow["reference_5"].ToString();
                objParam[57] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objParam[57].Value = objDataRow["reference_6"].ToString();
                objParam[58] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objParam[58].Value = objDataRow["reference_7"].ToString();
                objParam[59] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objParam[59].Value = objDataRow["reference_8"].ToString();
                objParam[60] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objParam[60].Value = objDataRow["reference_9"].ToString();
                objParam[61] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                // Reference numbers are fixed at 0 and the reference dates below at null; the
                // row's own reference_no and reference_date columns are not read.
                objParam[61].Value = 0;
                objParam[62] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                objParam[62].Value = 0;
                objParam[63] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                objParam[63].Value = 0;
                objParam[64] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                objParam[64].Value = null;
                objParam[65] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                objParam[65].Value = null;
                objParam[66] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                objParam[66].Value = null;
                objParam[67] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[67].Value = "N";
                objParam[68] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParam[68].Value = "UNSEND";
                objParam[69] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParam[69].Value = "APPLICATION";

                // Audit fields start at 70, and the builder resumes at 76 after them.
                objCommonFunction.AuditTrialInfo(70, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

               
                objParam[76] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objParam[76].Value = objDataRow["trans_uom_id"].ToString();
                objParam[77] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                objParam[77].Value = objDataRow["bl_no"].ToString();
                objParam[78] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objParam[78].Value = objDataRow["invoice_no"].ToString();
                objParam[79] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                objParam[79].Value = objDataRow["bonded_lot_no"].ToString();
                objParam[80] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                objParam[80].Value = objDataRow["container_no"].ToString();
                objParam[81] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                objParam[81].Value = objDataRow["vessel_name"].ToString();
                objParam[82] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                objParam[82].Value = objDataRow["inv_attr_1"].ToString();
                objParam[83] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                objParam[83].Value = objDataRow["inv_attr_2"].ToString();
                objParam[84] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                objParam[84].Value = objDataRow["inv_attr_3"].ToString();
                objParam[85] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objParam[85].Value = objDataRow["color_id"].ToString();
                objParam[86] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objParam[86].Value = objDataRow["batch_no"].ToString();
                objParam[87] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objParam[87].Value = objDataRow["lot_no"].ToString();
                objParam[88] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objParam[88].Value = objDataRow["weight_uom_id"].ToString();
                objParam[89] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objParam[89].Value = objDataRow["volume_uom_id"].ToString();
                objParam[90] = new OracleParameter("p_qty_2", OracleDbType.Double);
                if (objDataRow["qty_2"].ToString() != "")
                {
                    objParam[90].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                }
                else
                {
                    objParam[90].Value = null;
                }
                objParam[91] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString() != "")
                {
                    objParam[91].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                }
                else
                {
                    objParam[91].Value = null;
                }
                objParam[92] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objParam[92].Value = objDataRow["barcode"].ToString();
                objParam[93] = new OracleParameter("p_ordered_qty", OracleDbType.Double);
                if (objDataRow["ordered_qty"].ToString() != "")
                {
                    objParam[93].Value = Convert.ToDouble(objDataRow["ordered_qty"].ToString());
                }
                else
                {
                    objParam[93].Value = null;
                }
                objParam[94] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() != "")
                {
                    objParam[94].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                }
                else
                {
                    objParam[94].Value = null;
                }
                // In this builder tax, local, total and gross amounts are optional and become null
                // when blank, while qty, unit_price and the weights above are required.
                objParam[95] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() != "")
                {
                    objParam[95].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                }
                else
                {
                    objParam[95].Value = null;
                }
                objParam[96] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() != "")
                {
                    objParam[96].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                }
                else
                {
                    objParam[96].Value = null;
                }
                objParam[97] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() != "")
                {
                    objParam[97].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                }
                else
                {
                    objParam[97].Value = null;
                }
                objParam[98] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() != "")
                {
                    objParam[98].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                }
                else
                {
                    objParam[98].Value = null;
                }
                objParam[99] = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                objParam[99].Value = objDataRow["s_no"].ToString();
                objParam[100] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[100].Value = "OPERATION";
                objParam[101] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParam[101].Value = "Y";
                objParam[102] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParam[102].Value = objDataRow["rowid"].ToString();
                objParam[103] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParam[103].Value = "N";
                objParam[104] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // Output only, so its starting value is not sent, as in the item builder.
                objParam[104].Direction = ParameterDirection.Output;
                objParam[104].Value = stringErrorCode;
                objParam[105] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[105].Direction = ParameterDirection.InputOutput;
                objParam[105].Value = stringErrorMsg;
                objParam[106] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[106].Direction = ParameterDirection.InputOutput;
                objParam[106].Value = stringErrorDetails;
                objParam[107] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParam[107].Value = objDataRow["dml_indicator"].ToString();
                objParam[108] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objParam[108].Direction = ParameterDirection.Output;
                objParam[108].Value = stringPrimaryID;


                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objParam;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

                objParam = null;
                objDataRow = null;
            }

        }
        #endregion
        #endregion

        #region LAST QUERY

        /// <summary>
        /// Reads a stored record by header id through get_pos_grn_all, returning header, items and
        /// details as three tables from p_cursor, p_cursor_1 and p_cursor_2. stringTrans_id is
        /// optional; the save method passes null. Returns null, with stringStatus set, when the
        /// manager or an exception reports failure. The command is set on the shared manager, so it
        /// must not overlap another call on this instance.
        /// </summary>
        public DataSet PLO0101C1_POSGRNLastRecordR1V1(String stringID, String stringTrans_id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // This empty DataSet is replaced by whatever GetDataAdapter returns.
            DataSet objDataset = new DataSet();
            OracleParameter[] objParam = new OracleParameter[11];
            stringOutputResult = new string[3];

            try
            {
                // Command and type are stored on the manager and read by GetDataAdapter below.
                objODBManager._stringCommand = "PLO0201C1.get_pos_grn_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // IN
                objParam[1] = new OracleParameter("p_grn_be_id", OracleDbType.Varchar2, 950);
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_grn_id", OracleDbType.Varchar2, 950);
                objParam[2].Value = stringID;
                objParam[3] = new OracleParameter("p_trans_id", OracleDbType.Varchar2, 950);
                objParam[3].Value = stringTrans_id;
                // Ref cursors are bound InputOutput; the save method names the resulting tables 0,
                // 1 and 2 as t1, t2 and t3, so their order must match header, items, details.
                objParam[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[4].Direction = ParameterDirection.InputOutput;
                objParam[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objParam[5].Direction = ParameterDirection.InputOutput;
                objParam[6] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                objParam[6].Direction = ParameterDirection.InputOutput;

                // AUDIT TRIAL AND EXCEPTION LOGGING
                objParam[7] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParam[7].Value = "OPERATION";
                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // Error code, message and details use the same 100 and 4000 character buffers as
                // in the save builders.
                objParam[8].Direction = ParameterDirection.InputOutput;
                objParam[8].Value = stringErrorCode;
                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorMsg;
                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorDetails;

                // Slot 0 holds the return value here, as in the builders.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter receives this array and runs the command stored above; a
                // non-SUCCESS status gives null.
                objDataset = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                return objDataset;
            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objParam = null;
                // The dataset reference returned above is unaffected; only the local is cleared.
                objDataset = null;
            }
        }
        #endregion

        #region LIST QUERY

        /// <summary>
        /// Lists headers one page at a time: records intRecordFrom to intRecordTo under the
        /// condition text, with the total match count returned in intTotal. Example: 1 and 20 ask
        /// for the first twenty records while intTotal reports how many match in all. intTotal is 0
        /// when the call fails or the count cannot be parsed.
        /// </summary>
        public DataSet PLO0201C1_ListPOSGRNR1V1(String stringExpression, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            // Seven slots with no return-value slot: slot 0 is the first input, p_grn_be_id.
            OracleParameter[] objParam = new OracleParameter[7];
            intTotal = 0;
            try
            {
                // Command and type are stored on the shared manager for the GetDataAdapter call
                // below.
                objODBManager._stringCommand = "PLO0201C1.get_pos_grn_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //IN
                objParam[0] = new OracleParameter("p_grn_be_id", OracleDbType.Varchar2);
                objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[1].Value = intRecordFrom;
                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordTo;
                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition is passed to the procedure exactly as given.
                objParam[3].Value = stringExpression;

                //OUT
                objParam[4] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count comes back in this parameter's Value after the call, not in intTotal
                // directly; the starting value is not sent because the direction is Output.
                objParam[4].Direction = ParameterDirection.Output;
                objParam[4].Value = intTotal;
                objParam[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The page's rows come back through this ref cursor.
                objParam[5].Direction = ParameterDirection.Output;

                // AUDIT TRIAL AND EXCEPTION LOGGING
                objParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[6].Direction = ParameterDirection.InputOutput;
                // Only an error message parameter is sent in this call; there is no error code or
                // details slot.
                objParam[6].Value = stringErrorMsg;

                objDataset = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The count's text is parsed after the call; if it is not an integer, TryParse
                // leaves intTotal at 0.
                int.TryParse(objParam[4].Value.ToString(), out intTotal);


                return objDataset;
            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objParam = null;
                objDataset = null;
            }
        }
        #endregion

        #region Location

        /// <summary>
        /// Calls update_pos_grn_locations for one record, sending a confirm date and created and
        /// modified audit values, with stringInfo element 2 going to the by parameters and element
        /// 3 to the at parameters. Returns the string from SaveData, or null with stringStatus set
        /// on failure. The connection is disposed in the finally block on every exit.
        /// </summary>
        public string PKWM0301A0_UpdateGRNLocationsR1V1(String stringID, String stringConfirmDate, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKWM0301A0.update_pos_grn_locations";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fifteen slots with no return-value slot; slot 0 is p_be_id.
                OracleParameter[] objParam = new OracleParameter[15];
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[0].Direction = ParameterDirection.Input;
                objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[1].Direction = ParameterDirection.Input;
                objParam[1].Value = stringID;
                objParam[2] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // A null or empty confirm date falls back to the current time, so the procedure
                // always receives a date.
                if (stringConfirmDate != "" && stringConfirmDate != null)
                {
                    objParam[2].Value = objCommonFunction.ConvertToOracleDate(stringConfirmDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    // DateTime.Now.ToString() formats with the current culture, and
                    // ConvertToOracleDate must read that format back; its status is checked like
                    // any other conversion.
                    objParam[2].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[3] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParam[3].Value = "APPLICATION";

                objParam[4] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objParam[4].Value = stringInfo[3];
                objParam[5] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objParam[5].Value = stringInfo[2];
                objParam[6] = new OracleParameter("g_created_on", OracleDbType.Date);
                // Created and modified times come from separate DateTime.Now calls, so they may
                // differ by the time between the two conversions.
                objParam[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParam[7] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParam[7].Value = stringInfo[3];
                objParam[8] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParam[8].Value = stringInfo[2];
                objParam[9] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objParam[9].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParam[10] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[10].Value = "OPERATION";
                objParam[11] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParam[11].Value = "N";
                objParam[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[12].Direction = ParameterDirection.InputOutput;
                objParam[12].Value = stringErrorCode;
                objParam[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[13].Direction = ParameterDirection.InputOutput;
                objParam[13].Value = stringErrorMsg;
                objParam[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[14].Direction = ParameterDirection.InputOutput;
                objParam[14].Value = stringErrorDetails;

                // This local hides the field of the same name. The SaveData overload taking only
                // parameters runs the command stored on the manager above.
                String stringPrimaryID = objODBManager.SaveData(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                return stringPrimaryID;

            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit, including returns after a failed date
                // conversion.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

                /// <summary>
                /// Calls process_grn_to_job_orders with two ids and a type code, sending stringType
                /// as p_betrnt_id. Returns SaveData's string, and sets stringReturnValue from the
                /// Output p_id in slot 12 when the procedure supplies one; otherwise it stays
                /// empty. Created and modified audit values come from stringInfo elements 2 and 3
                /// and the current time.
                /// </summary>
                public string PKWM0301A0_ProcessGRNToJobOrderR1V1(String stringID, String stringID1, String stringType, String[] stringInfo, out String stringReturnValue, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Starts empty so callers get '' rather than null when no id comes back or the call
            // fails.
            stringReturnValue = string.Empty;
            try
            {
                // The command lives in package PKLO0503A0 even though the method name starts with
                // PKWM0301A0.
                objODBManager._stringCommand = "PKLO0503A0.process_grn_to_job_orders";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParam = new OracleParameter[13];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[2].Value = stringID;
                objParam[3] = new OracleParameter("p_id_1", OracleDbType.Varchar2);
                objParam[3].Value = stringID1;
                objParam[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objParam[4].Value = stringType;
                objParam[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objParam[5].Value = stringInfo[3];
                objParam[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objParam[6].Value = stringInfo[2];
                objParam[7] = new OracleParameter("g_created_on", OracleDbType.Date);
                objParam[7].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParam[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParam[8].Value = stringInfo[3];
                objParam[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParam[9].Value = stringInfo[2];
                objParam[10] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objParam[10].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorMsg;
                // Slot 12 reuses the name p_id of input slot 2 but is Output with a 950-character
                // buffer; it is the one read after the call.
                objParam[12] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParam[12].Direction = ParameterDirection.Output;


                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                String stringPrimaryID = objODBManager.SaveData(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // A null Value, or one whose text is the word null, counts as absent and leaves
                // stringReturnValue empty.
                if (objParam[12].Value != null && objParam[12].Value.ToString() != "null")
                    stringReturnValue = objParam[12].Value.ToString();
                return stringPrimaryID;

            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls unconfirm_delivery_order for one id, sending only modified audit values and
        /// p_commit 'N'. Returns SaveData's string, or null with stringStatus set; the connection
        /// is disposed on every exit.
        /// </summary>
        public string PKLO0504B5_UnConfirmGRNLocationsR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B5.unconfirm_delivery_order";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eight slots: 0 is the return value, and 1 to 7 hold the inputs and the error
                // message.
                OracleParameter[] objParam = new OracleParameter[8];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Direction = ParameterDirection.Input;
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[2].Direction = ParameterDirection.Input;
                objParam[2].Value = stringID;
                objParam[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParam[3].Value = stringInfo[3];
                objParam[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParam[4].Value = stringInfo[2];
                objParam[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // Modified time is taken now and converted like the other methods' audit times,
                // with its status checked before continuing.
                objParam[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParam[6] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParam[6].Value = "N";
                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorMsg;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                // Runs the command stored on the manager above with this parameter array.
                String stringPrimaryID = objODBManager.SaveData(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                return stringPrimaryID;

            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

    }
}
