/*
 * Saves freight cost headers (t1) and their item rows (t2) to Oracle through stored procedures,
 * and reads freight cost lists, single records and lookup lists.
 * PSL0101_FreightCostsManipulationR1V1 merges the incoming rows over defaults and opens one
 * transaction. It then walks t1 before t2, and for each row with a pending indicator calls
 * PSL0101A0_FreightCosts or PSL0101A2_FreightCostsItems to build a positional parameter array for
 * SaveData. When a header is inserted, the ID that SaveData returns replaces the client FRICST_ID
 * on inserted items. For edits, PSL0101A1_GetFreightCostsLastRecordR1V1 supplies the saved copy
 * that UpdatedRow reads, and the select methods set the shared manager's command fields just
 * before each GetDataAdapter call.
 */
#region NameSpaces
using System;
using System.Data;
using System.Collections.Specialized;
using Evtaren.G8;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// Public methods report through stringStatus, which is SUCCESS when they succeed, and
    /// stringOutputResult. The builders and select methods return null on any failure. The
    /// manipulation method returns the failing status string on an early return and null only when
    /// an exception is caught.
    /// </summary>
    public class clsFreightCost
    {
        #region Properties

        /// <summary>
        /// Holds the command text and command type that the select methods set right before
        /// GetDataAdapter, and the connection that the manipulation method opens and disposes.
        /// Calls that overlap on one instance would overwrite each other's command settings.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Written through SaveData's out parameter each time a header row is saved. It stays on
        /// the instance afterwards, because nothing in this class clears it.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// These three error fields are only read in this class. Each one is the starting value of
        /// an InputOutput error parameter in the builders and fetch methods.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        clsCommonFunction objCommonFunction;

        #endregion

        #region Constructors

        /// <summary>
        /// Each instance builds its own database manager and helper, so command and connection
        /// state is never shared between instances.
        /// </summary>
        public clsFreightCost()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsFreightCost()
        {

        }

        #endregion

        #region Transaction Methods

        /// <summary>
        /// Saves a header and its items in one transaction. It returns the final status, or null
        /// when an exception is caught. objDataSet carries the client's edits and objDatasetDefault
        /// carries default row values. The edits are merged over the defaults, and the merged rows
        /// in objDatasetDefault are the ones saved. Only rows whose DML_INDICATOR is not empty are
        /// written, so unchanged rows in either set are carried along without a database call.
        /// </summary>
        public string PSL0101_FreightCostsManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault,
                                                    string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned only after OpenConnection succeeds. Commit is reached only when every
            // pending row has saved, and every early return in the loop leaves before it.
            OracleTransaction objOracleTransaction = null;
            // Stays null when the first header row is an insert. Otherwise it holds the last saved
            // copy, which UpdatedRow reads for rows marked U.
            DataSet objDatasetPrevious = null;
            DataRow objDataRow;
            // Maps the FRICST_ID that a client sent on an inserted header to the ID that SaveData
            // returned for it. NameValueCollection joins values for a repeated key: adding key 0
            // with A and then with B makes a lookup of 0 return A,B. Each inserted header in one
            // call therefore needs a distinct client FRICST_ID.
            NameValueCollection nvcPrimaryID = new NameValueCollection();
            string stringPreviousID, stringCommandText;

            // Becomes true once any header row is inserted in this call. Until then, inserted
            // items keep the FRICST_ID they arrived with.
            bool boolIsNew = false;

            try
            {
                // Only the first t1 row decides whether a saved copy is fetched. If t1 is missing
                // or has no rows, the indexer throws and the catch returns null.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The fetch is keyed by the incoming FRICST_ID. A failing status from it is
                    // returned unchanged, before OpenConnection is called, and the finally block
                    // still runs.
                    objDatasetPrevious = PSL0101A1_GetFreightCostsLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["FRICST_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The fetch returns its two cursors as Tables[0] and Tables[1]. Naming
                        // them t1 and t2 lets Merge and UpdatedRow match them by name against the
                        // incoming tables. If the fetch returns fewer than two tables, this throws
                        // and the catch handles it.
                        objDatasetPrevious.Tables[0].TableName = "t1";
                        objDatasetPrevious.Tables[1].TableName = "t2";

                        // preserveChanges false lets default values overwrite matching rows in the
                        // saved copy. MissingSchemaAction.Add brings in any default columns that
                        // the fetch did not return.
                        objDatasetPrevious.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Replaces the fetch's output with an empty three-slot array.
                        // OpenConnection overwrites it again below.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // The incoming edits are merged over the defaults with preserveChanges false, so
                // for rows the merge matches, the client's values win. The loop below saves from
                // objDatasetDefault, not from objDataSet.
                objDatasetDefault.Merge(objDataSet, false);
                // The connection opens only after all the in-memory merging is done. A merge that
                // throws goes straight to the catch without ever opening it.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // One transaction covers every header and item save in this call. The SaveData
                // calls below use the manager's open connection.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are walked in index order, so t1 must be at index 0 and t2 at index 1.
                // That order records each new header ID before any item looks it up. Rows in a
                // table beyond index 1 match no case in the switch and are not saved.
                for (int intRow1 = 0; intRow1 < objDatasetDefault.Tables.Count; intRow1++)
                {
                    if (objDatasetDefault.Tables[intRow1].Rows.Count > 0)
                    {
                        // Items are saved in table order, with no sort by indicator. A delete and
                        // an insert for the same item therefore run in the order in which they
                        // appear.
                        for (int intRow = 0; intRow < objDatasetDefault.Tables[intRow1].Rows.Count; intRow++)
                        {
                            objDataRow = objDatasetDefault.Tables[intRow1].Rows[intRow];
                            // An empty indicator means the row has no pending change, and it is
                            // skipped. A DBNull indicator also converts to an empty string here.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (intRow1)
                                {
                                    case 0:
                                        // For an update, UpdatedRow gets the incoming set and the
                                        // saved copy and may replace objDataRow through ref. The
                                        // header lookup is keyed by FRICST_ID. A failing status
                                        // ends the save before the row is written.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetPrevious, ref objDataRow, "t1", "FRICST_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // The builder sets stringCommandText to the header
                                        // procedure and returns the parameter array. A null array
                                        // comes with a non-success status, and that status ends
                                        // the save here.
                                        objODBManager.OraclParameters = PSL0101A0_FreightCosts(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Only the header save uses the SaveData overload that
                                        // returns an ID. The ID goes into the stringPrimaryID
                                        // field, not into a local.
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // This line runs only after a successful save, so only the
                                        // indicator decides. For an inserted header, the builder
                                        // sent a generated sequence instead of the client
                                        // FRICST_ID. The client value becomes the key, and the ID
                                        // returned by SaveData becomes its value.
                                        if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            nvcPrimaryID.Add(objDataRow["FRICST_ID"].ToString(), stringPrimaryID);
                                            boolIsNew = true;
                                        }
                                        break;

                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Item rows are matched in the saved copy by
                                            // FRICSTI_ID when an update is rebuilt.
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetPrevious, ref objDataRow, "t2", "FRICSTI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Remapping applies only to inserted items, and only after
                                        // a header insert in this same call. Updated and deleted
                                        // items keep the FRICST_ID they came with.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolIsNew)
                                        {
                                            stringPreviousID = objDataRow["FRICST_ID"].ToString();
                                            // A FRICST_ID with no entry in the map leaves the row
                                            // unchanged. Example: a header sent with FRICST_ID 0
                                            // saves and SaveData returns X. An inserted item
                                            // carrying 0 is then rewritten to X before its
                                            // parameters are built.
                                            if (nvcPrimaryID[stringPreviousID] != null)
                                                objDataRow["FRICST_ID"] = nvcPrimaryID[stringPreviousID];
                                        }

                                        // The builder reads fricst_id from the row, so the rewrite
                                        // above must happen before this call.
                                        objODBManager.OraclParameters = PSL0101A2_FreightCostsItems(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Item saves use the SaveData overload that has no ID out
                                        // parameter.
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }
                // Commit runs once, after every pending row has saved. Any earlier return leaves
                // without reaching it, and the finally block then disposes the connection.
                objOracleTransaction.Commit();
                // On success this is the last status set. If no row had a pending change, it is
                // the status from OpenConnection. stringOutputResult keeps whatever the last
                // helper wrote to it, and no generated ID is placed there.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Exception fills both out values. The null return tells the caller to read
                // stringStatus and stringOutputResult instead of the return value.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit path. That includes the returns taken
                // before OpenConnection was ever called.
                objODBManager.DisposeConnection(stringInfo);
                nvcPrimaryID = null;
                stringCommandText = null;
                objOracleTransaction = null;
                objDataRow = null;
            }
        }

        /// <summary>
        /// Builds the 49 positional parameters for the header procedure from one merged t1 row. It
        /// returns null with a non-success status when sequence generation, a date conversion or a
        /// helper fails. When anything throws, it returns null with the status filled in by
        /// Exception.
        /// </summary>
        public OracleParameter[] PSL0101A0_FreightCosts(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try, so the caller receives the procedure name even when building
            // fails.
            stringCommandText = "PSL0101A0.freight_costs";
            try
            {
                OracleParameter[] objOraclePrameter;
                // The explicit assignments and the helper start offsets below depend on each
                // parameter's position in this array. Inserting or moving an entry shifts every
                // later index.
                objOraclePrameter = new OracleParameter[49]{     
                                                                                        new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
                                                                                        new OracleParameter("p_fricst_be_id",OracleDbType.Varchar2), new OracleParameter("p_fricst_id",OracleDbType.Varchar2), 
                                                                                        new OracleParameter("p_trans_date",OracleDbType.Date), new OracleParameter("p_status",OracleDbType.Varchar2), new OracleParameter("p_bedc_id",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_becur_id",OracleDbType.Varchar2), new OracleParameter("p_besp_id",OracleDbType.Varchar2), new OracleParameter("p_beser_id",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_beserpo_id",OracleDbType.Varchar2), new OracleParameter("p_becty_id",OracleDbType.Varchar2), new OracleParameter("p_besert_id",OracleDbType.Varchar2), 
                                                                                        new OracleParameter("p_valid_till_date",OracleDbType.Date), new OracleParameter("p_remarks",OracleDbType.Varchar2), new OracleParameter("p_refrence_field1",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_refrence_field2",OracleDbType.Varchar2), new OracleParameter("p_refrence_field3",OracleDbType.Varchar2), new OracleParameter("p_refrence_field4",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_refrence_field5",OracleDbType.Varchar2), new OracleParameter("p_refrence_field6",OracleDbType.Varchar2), new OracleParameter("p_refrence_field7",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_refrence_field8",OracleDbType.Varchar2), new OracleParameter("p_refrence_field9",OracleDbType.Varchar2), new OracleParameter("p_refrence_field10",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_refrence_field11",OracleDbType.Varchar2), new OracleParameter("p_refrence_field12",OracleDbType.Varchar2), new OracleParameter("p_refrence_field13",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_delmark",OracleDbType.Varchar2), new OracleParameter("p_gw_status",OracleDbType.Varchar2), new OracleParameter("p_data_source",OracleDbType.Varchar2), 
                                                                                        new OracleParameter("p_created_by",OracleDbType.Varchar2), new OracleParameter("p_creation_date",OracleDbType.Date), new OracleParameter("p_created_mach",OracleDbType.Varchar2), 
                                                                                        new OracleParameter("p_created_mach_net",OracleDbType.Varchar2), new OracleParameter("p_last_updated_by",OracleDbType.Varchar2), new OracleParameter("p_last_update_date",OracleDbType.Date), 
                                                                                        new OracleParameter("p_last_update_mach",OracleDbType.Varchar2), new OracleParameter("p_last_update_mach_net",OracleDbType.Varchar2), new OracleParameter("p_from_date",OracleDbType.Date), 
                                                                                        new OracleParameter("p_to_date",OracleDbType.Date), new OracleParameter("p_subject",OracleDbType.Varchar2), new OracleParameter("g_module_name",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_update_id",OracleDbType.Varchar2), new OracleParameter("p_rowid",OracleDbType.Varchar2), new OracleParameter("p_commit",OracleDbType.Varchar2), 
                                                                                        new OracleParameter("p_error_code",OracleDbType.Varchar2,100),new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000), new OracleParameter("p_error_details",OracleDbType.Varchar2,4000), 
                                                                                        new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1)
                                                                                     };

                // Slot 0 receives the procedure's return value, with room for 255 characters.
                objOraclePrameter[0].Direction = ParameterDirection.ReturnValue;

                // stringInfo[1] is also the value the select methods send as p_be_id.
                objOraclePrameter[1].Value = stringInfo[1];
                // For an insert, the ID comes from GenerateSequences, which is given the row's
                // trans_date text, and the row's own fricst_id is not sent. The manipulation
                // method uses that client value only as the key for remapping items. Updates and
                // deletes send the row's fricst_id unchanged.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOraclePrameter[2].Value = objCommonFunction.GenerateSequences("FRICST", "FRICST", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraclePrameter[2].Value = objDataRow["fricst_id"].ToString();

                // An empty date is sent as a null value. Any other text goes through
                // ConvertToOracleDate, and a non-success status from it aborts the build.
                // valid_till_date, from_date and to_date below follow the same rule.
                if (objDataRow["trans_date"].ToString() == "")
                    objOraclePrameter[3].Value = null;
                else
                {
                    objOraclePrameter[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                // Slots 4 through 11 copy text columns straight from the row. A DBNull column
                // becomes an empty string, not a null.
                objOraclePrameter[4].Value = objDataRow["status"].ToString();
                objOraclePrameter[5].Value = objDataRow["bedc_id"].ToString();
                objOraclePrameter[6].Value = objDataRow["becur_id"].ToString();
                objOraclePrameter[7].Value = objDataRow["besp_id"].ToString();
                objOraclePrameter[8].Value = objDataRow["beser_id"].ToString();
                objOraclePrameter[9].Value = objDataRow["beserpo_id"].ToString();
                objOraclePrameter[10].Value = objDataRow["becty_id"].ToString();
                objOraclePrameter[11].Value = objDataRow["besert_id"].ToString();
                if (objDataRow["valid_till_date"].ToString() == "")
                    objOraclePrameter[12].Value = null;
                else
                {
                    objOraclePrameter[12].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOraclePrameter[13].Value = objDataRow["remarks"].ToString();

                // ReferenceFieldInfo is given 14 as its start offset. The code assigns nothing
                // itself from 14 through 28 and resumes at 29.
                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOraclePrameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePrameter[29].Value = objDataRow["delmark"].ToString();
                objOraclePrameter[30].Value = "UNSEND";
                // stringInfo[0] here and stringInfo[1] in slot 1 are the only values this builder
                // reads directly from stringInfo. The helpers receive the whole array.
                objOraclePrameter[31].Value = stringInfo[0];

                // AuditTrialInfoP starts at 32. Explicit assignment resumes at 38, so slots 32
                // through 37 are left to it.
                objCommonFunction.AuditTrialInfoP(32, objDataRow, stringInfo, objOraclePrameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                
                if (objDataRow["from_date"].ToString() == "")
                    objOraclePrameter[38].Value = null;
                else
                {
                    objOraclePrameter[38].Value = objCommonFunction.ConvertToOracleDate(objDataRow["from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                if (objDataRow["to_date"].ToString() == "")
                    objOraclePrameter[39].Value = null;
                else
                {
                    objOraclePrameter[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOraclePrameter[40].Value = objDataRow["subject"].ToString();
                
                // Slots 41 to 44 are module SALES, p_update_id Y, the row's rowid and p_commit N.
                // The commit for the save is done by the caller's objOracleTransaction.Commit.
                objOraclePrameter[41].Value = "SALES";
                objOraclePrameter[42].Value = "Y";
                objOraclePrameter[43].Value = objDataRow["rowid"].ToString();
                objOraclePrameter[44].Value = "N";
                // The three error slots are InputOutput parameters with room for 100, 4000 and
                // 4000 characters. They start from the instance error fields.
                objOraclePrameter[45].Direction = ParameterDirection.InputOutput;
                objOraclePrameter[45].Value = stringErrorCode;
                objOraclePrameter[46].Direction = ParameterDirection.InputOutput;
                objOraclePrameter[46].Value = stringErrorMsg;
                objOraclePrameter[47].Direction = ParameterDirection.InputOutput;
                objOraclePrameter[47].Value = stringErrorDetails;
                // The indicator parameter is sized for one character, which matches the
                // single-letter I, U and D values that the manipulation loop checks.
                objOraclePrameter[48].Value = objDataRow["dml_indicator"].ToString();

                // Success replaces whatever the helpers left in the out values, so a returned
                // array always comes with a null stringOutputResult.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePrameter;
            }
            catch (Exception objException)
            {
                // Any throw, such as a column missing from the row, ends with a null array and the
                // status set by Exception.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the 57 positional parameters for the item procedure from one merged t2 row.
        /// Numeric columns are parsed to doubles here. fricst_id is sent as the row holds it, after
        /// any remapping by the manipulation method.
        /// </summary>
        public OracleParameter[] PSL0101A2_FreightCostsItems(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSL0101A2.freight_cost_items";
            try
            {
                OracleParameter[] objOraclePrameter;
                objOraclePrameter = new OracleParameter[57]{     
                                                                                        new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
                                                                                        new OracleParameter("p_fricst_be_id",OracleDbType.Varchar2), new OracleParameter("p_fricst_id",OracleDbType.Varchar2), 
                                                                                        new OracleParameter("p_fricsti_id",OracleDbType.Varchar2), new OracleParameter("p_beserpo_id_1",OracleDbType.Varchar2), new OracleParameter("p_becty_id",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_bectyl_id",OracleDbType.Varchar2), new OracleParameter("p_remarks",OracleDbType.Varchar2), new OracleParameter("p_exrate",OracleDbType.Double),
                                                                                        new OracleParameter("p_cost_price",OracleDbType.Double), new OracleParameter("p_cost_price_1",OracleDbType.Double), new OracleParameter("p_cost_price_2",OracleDbType.Double), 
                                                                                        new OracleParameter("p_cost_price_3",OracleDbType.Double), new OracleParameter("p_cost_price_4",OracleDbType.Double), new OracleParameter("p_cost_price_5",OracleDbType.Double), 
                                                                                        new OracleParameter("p_cost_price_6",OracleDbType.Double), new OracleParameter("p_base_uom_id",OracleDbType.Varchar2), new OracleParameter("p_betat_id",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_total_amt",OracleDbType.Double), new OracleParameter("p_transit_time",OracleDbType.Varchar2), new OracleParameter("p_serp_id",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_serp_description",OracleDbType.Varchar2), new OracleParameter("p_refrence_field1",OracleDbType.Varchar2), new OracleParameter("p_refrence_field2",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_refrence_field3",OracleDbType.Varchar2), new OracleParameter("p_refrence_field4",OracleDbType.Varchar2), new OracleParameter("p_refrence_field5",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_refrence_field6",OracleDbType.Varchar2), new OracleParameter("p_refrence_field7",OracleDbType.Varchar2), new OracleParameter("p_refrence_field8",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_refrence_field9",OracleDbType.Varchar2), new OracleParameter("p_refrence_field10",OracleDbType.Varchar2), new OracleParameter("p_refrence_field11",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_refrence_field12",OracleDbType.Varchar2), new OracleParameter("p_refrence_field13",OracleDbType.Varchar2), new OracleParameter("p_delmark",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_gw_status",OracleDbType.Varchar2), new OracleParameter("p_data_source",OracleDbType.Varchar2), new OracleParameter("p_created_by",OracleDbType.Varchar2), 
                                                                                        new OracleParameter("p_creation_date",OracleDbType.Date), new OracleParameter("p_created_mach",OracleDbType.Varchar2), new OracleParameter("p_created_mach_net",OracleDbType.Varchar2), 
                                                                                        new OracleParameter("p_last_updated_by",OracleDbType.Varchar2), new OracleParameter("p_last_update_date",OracleDbType.Date), new OracleParameter("p_last_update_mach",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_last_update_mach_net",OracleDbType.Varchar2), new OracleParameter("p_beserpo_id",OracleDbType.Varchar2), new OracleParameter("p_beser_id",OracleDbType.Varchar2),
                                                                                        new OracleParameter("p_becur_id",OracleDbType.Varchar2), new OracleParameter("g_module_name",OracleDbType.Varchar2), new OracleParameter("p_update_id",OracleDbType.Varchar2), 
                                                                                        new OracleParameter("p_rowid",OracleDbType.Varchar2), new OracleParameter("p_commit",OracleDbType.Varchar2), new OracleParameter("p_error_code",OracleDbType.Varchar2,100),
                                                                                        new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000), new OracleParameter("p_error_details",OracleDbType.Varchar2,4000), new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1)
                                                                                     };

                objOraclePrameter[0].Direction = ParameterDirection.ReturnValue;

                objOraclePrameter[1].Value = stringInfo[1];
                // No ID is generated for the parent link. For items inserted under a new header in
                // the same call, this value was already rewritten to the saved header ID.
                objOraclePrameter[2].Value = objDataRow["fricst_id"].ToString();
                // An item insert gets a fresh ID from GenerateSequences, which is given no date.
                // Updates and deletes send the row's fricsti_id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOraclePrameter[3].Value = objCommonFunction.GenerateSequences("FRICSTI", "FRICSTI", "Y", stringInfo, null, objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraclePrameter[3].Value = objDataRow["fricsti_id"].ToString();
                objOraclePrameter[4].Value = objDataRow["beserpo_id_1"].ToString();
                objOraclePrameter[5].Value = objDataRow["becty_id"].ToString();
                objOraclePrameter[6].Value = objDataRow["bectyl_id"].ToString();
                objOraclePrameter[7].Value = objDataRow["remarks"].ToString();

                if (objDataRow["exrate"].ToString() == "")
                    objOraclePrameter[8].Value = null;
                else
                    objOraclePrameter[8].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                if (objDataRow["cost_price"].ToString() == "")
                    objOraclePrameter[9].Value = null;
                else
                    objOraclePrameter[9].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
                if (objDataRow["cost_price_1"].ToString() == "")
                    objOraclePrameter[10].Value = null;
                else
                    objOraclePrameter[10].Value = Convert.ToDouble(objDataRow["cost_price_1"].ToString());
                if (objDataRow["cost_price_2"].ToString() == "")
                    objOraclePrameter[11].Value = null;
                else
                    objOraclePrameter[11].Value = Convert.ToDouble(objDataRow["cost_price_2"].ToString());
                if (objDataRow["cost_price_3"].ToString() == "")
                    objOraclePrameter[12].Value = null;
                else
                    objOraclePrameter[12].Value = Convert.ToDouble(objDataRow["cost_price_3"].ToString());
                if (objDataRow["cost_price_4"].ToString() == "")
                    objOraclePrameter[13].Value = null;
                else
                    objOraclePrameter[13].Value = Convert.ToDouble(objDataRow["cost_price_4"].ToString());
                if (objDataRow["cost_price_5"].ToString() == "")
                    objOraclePrameter[14].Value = null;
                else
                    objOraclePrameter[14].Value = Convert.ToDouble(objDataRow["cost_price_5"].ToString());
                if (objDataRow["cost_price_6"].ToString() == "")
                    objOraclePrameter[15].Value = null;
                else
                    objOraclePrameter[15].Value = Convert.ToDouble(objDataRow["cost_price_6"].ToString());
                objOraclePrameter[16].Value = objDataRow["base_uom_id"].ToString();
                objOraclePrameter[17].Value = objDataRow["betat_id"].ToString();
                // total_amt is parsed on its own. This builder does not compute it from the cost
                // price slots.
                if (objDataRow["total_amt"].ToString() == "")
                    objOraclePrameter[18].Value = null;
                else
                    objOraclePrameter[18].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                objOraclePrameter[19].Value = objDataRow["transit_time"].ToString();
                objOraclePrameter[20].Value = objDataRow["serp_id"].ToString();
                objOraclePrameter[21].Value = objDataRow["serp_description"].ToString();

                // ReferenceFieldInfo starts at 22 here, and the next explicit assignment is at 37.
                objCommonFunction.ReferenceFieldInfo(22, objDataRow, stringInfo, objOraclePrameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Slots 37 to 39 follow the header builder's pattern: the row's delmark, the
                // constant UNSEND and stringInfo[0].
                objOraclePrameter[37].Value = objDataRow["delmark"].ToString();
                objOraclePrameter[38].Value = "UNSEND";
                objOraclePrameter[39].Value = stringInfo[0];

                // AuditTrialInfoP starts at 40, and explicit assignment resumes at 46.
                objCommonFunction.AuditTrialInfoP(40, objDataRow, stringInfo, objOraclePrameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Slots 46 to 48 are read from the item row itself, not copied from the header
                // row.
                objOraclePrameter[46].Value = objDataRow["beserpo_id"].ToString();
                objOraclePrameter[47].Value = objDataRow["beser_id"].ToString();
                objOraclePrameter[48].Value = objDataRow["becur_id"].ToString();
                // As in the header builder, the module is SALES, p_update_id is Y and p_commit is
                // N.
                objOraclePrameter[49].Value = "SALES";
                objOraclePrameter[50].Value = "Y";
                objOraclePrameter[51].Value = objDataRow["rowid"].ToString();
                objOraclePrameter[52].Value = "N";

                // The error slots are InputOutput and start from the instance error fields, with
                // the same sizes as in the header builder.
                objOraclePrameter[53].Direction = ParameterDirection.InputOutput;
                objOraclePrameter[53].Value = stringErrorCode;
                objOraclePrameter[54].Direction = ParameterDirection.InputOutput;
                objOraclePrameter[54].Value = stringErrorMsg;
                objOraclePrameter[55].Direction = ParameterDirection.InputOutput;
                objOraclePrameter[55].Value = stringErrorDetails;
                objOraclePrameter[56].Value = objDataRow["dml_indicator"].ToString();

                // Success clears stringOutputResult, so the caller sees null output alongside a
                // built array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePrameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region Select Methods

        /// <summary>
        /// Returns one page of freight cost rows and passes the total row count back through
        /// intTotal. The page bounds, filter and order text go to the procedure as given, and this
        /// method does not check their values.
        /// </summary>
        public DataSet PSL0101A1_GetFreightCostsListsR1V1(String stringExpression, String stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
                                     out string stringStatus, out string[] stringOutputResult)
        {          
            // intTotal is set to 0 first, so it holds a value on every return path, including the
            // failures.
            intTotal = 0;

            DataSet objDataSet;
            try
            {
                objDataSet = new DataSet();
                OracleParameter[] objOracleParameterList = new OracleParameter[8];

                // The command text and type are set on the shared manager before GetDataAdapter is
                // called with only the parameter list.
                objODBManager._stringCommand = "PSL0101A1.get_freight_cost_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameterList[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterList[0].Value = stringInfo[1];
                // intRecordFrom and intRecordTo are bound unchanged as the page limits.
                objOracleParameterList[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterList[1].Value = intRecordFrom;
                objOracleParameterList[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterList[2].Value = intRecordTo;
                // The filter and order text travel as parameter values. This method does not join
                // them into command text.
                objOracleParameterList[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterList[3].Value = stringExpression;
                objOracleParameterList[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterList[4].Value = stringOrderBy;
                // p_count is an output slot that is read back after the call. Its starting value
                // is the 0 set above.
                objOracleParameterList[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterList[5].Direction = ParameterDirection.Output;
                objOracleParameterList[5].Value = intTotal;
                // The ref cursor output is the result set that GetDataAdapter returns as the
                // DataSet.
                objOracleParameterList[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameterList[6].Direction = ParameterDirection.Output;
                objOracleParameterList[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterList[7].Value = stringErrorMsg;

                // A non-success status returns null, and intTotal then stays 0.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                
                // The count is parsed from the parameter's text after the call, and text that is
                // not an integer makes TryParse set intTotal to 0. Example: a count of 37 gives
                // intTotal 37 whichever page of rows came back.
                Int32.TryParse(objOracleParameterList[5].Value.ToString(), out intTotal);
                
                objOracleParameterList = null;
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
                objDataSet = null;
            }
        }

        /// <summary>
        /// Fetches one freight cost by ID as two cursors. The manipulation method renames the
        /// resulting tables t1 and t2 in that order. A non-success status returns null.
        /// </summary>
        public DataSet PSL0101A1_GetFreightCostsLastRecordR1V1(String stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {         
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PSL0101A1.get_freight_cost_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOracleParameterList = new OracleParameter[9];

                // Slot 0 takes the procedure's return value. Both cursors below are bound as
                // InputOutput ref cursors.
                objOracleParameterList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterList[0].Direction = ParameterDirection.ReturnValue;
                objOracleParameterList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameterList[1].Direction = ParameterDirection.Input;
                objOracleParameterList[1].Value = stringInfo[1];
                objOracleParameterList[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameterList[2].Direction = ParameterDirection.Input;
                // stringId is the FRICST_ID that the manipulation method read from the first
                // incoming header row.
                objOracleParameterList[2].Value = stringId;
                objOracleParameterList[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameterList[3].Direction = ParameterDirection.InputOutput;
                objOracleParameterList[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOracleParameterList[4].Direction = ParameterDirection.InputOutput;
                objOracleParameterList[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameterList[5].Direction = ParameterDirection.Input;
                // The module is fixed to SALES, the same value the builders send.
                objOracleParameterList[5].Value = "SALES";
                objOracleParameterList[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterList[6].Direction = ParameterDirection.InputOutput;
                objOracleParameterList[6].Value = stringErrorCode;
                objOracleParameterList[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterList[7].Value = stringErrorMsg;
                objOracleParameterList[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterList[8].Direction = ParameterDirection.InputOutput;
                objOracleParameterList[8].Value = stringErrorDetails;

                // The adapter's table order follows the cursor order, p_cursor then p_cursor_1,
                // and the t1 and t2 renaming relies on that order.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameterList = null;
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
                objDataSet = null;
            }
        }

        /// <summary>
        /// Uses the same paging layout and count handling as the list method but calls the enquiry
        /// procedure. intTotal is filled the same way after the call.
        /// </summary>
        public DataSet PSL0101A1_GetFreightCostsEnquiryListsR1V1(String stringExpression, String stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
                                     out string stringStatus, out string[] stringOutputResult)
        {
            intTotal = 0;

            DataSet objDataSet;
            try
            {
                objDataSet = new DataSet();
                OracleParameter[] objOracleParameterList = new OracleParameter[8];

                objODBManager._stringCommand = "PSL0101A1.get_freight_cost_enquiry";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameterList[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterList[0].Value = stringInfo[1];
                objOracleParameterList[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterList[1].Value = intRecordFrom;
                objOracleParameterList[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterList[2].Value = intRecordTo;
                objOracleParameterList[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterList[3].Value = stringExpression;
                objOracleParameterList[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterList[4].Value = stringOrderBy;
                objOracleParameterList[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterList[5].Direction = ParameterDirection.Output;
                objOracleParameterList[5].Value = intTotal;
                objOracleParameterList[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameterList[6].Direction = ParameterDirection.Output;
                objOracleParameterList[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterList[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                // As in the list method, text for the count that is not an integer leaves intTotal
                // at 0.
                Int32.TryParse(objOracleParameterList[5].Value.ToString(), out intTotal);

                objOracleParameterList = null;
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
                objDataSet = null;
            }
        }
        #region Lovs

        /// <summary>
        /// Returns a page of service points with the same eight-parameter paging layout as the
        /// freight cost lists, and passes the total count back through intTotal.
        /// </summary>
        public DataSet PCL0302A1_GetServicePointListsR1V1(String stringExpression, String stringOrderBy, string[] stringInfo, int intRecordFrom,
                                                            int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            OracleParameter[] objOracleParameterList;
            try
            {
                objODBManager._stringCommand = "PCL0302A1.get_service_points_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameterList = new OracleParameter[8];

                objOracleParameterList[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterList[0].Value = stringInfo[1];
                objOracleParameterList[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterList[1].Value = intRecordFrom;
                objOracleParameterList[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterList[2].Value = intRecordTo;
                objOracleParameterList[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterList[3].Value = stringExpression;
                objOracleParameterList[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterList[4].Value = stringOrderBy;
                objOracleParameterList[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterList[5].Direction = ParameterDirection.Output;
                objOracleParameterList[5].Value = intTotal;
                objOracleParameterList[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameterList[6].Direction = ParameterDirection.Output;
                objOracleParameterList[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterList[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The total count is read the same way as in the freight cost list.
                Int32.TryParse(objOracleParameterList[5].Value.ToString(), out intTotal);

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
                stringOrderBy = null;
                objOracleParameterList = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Returns a page of currencies with the same paging layout and count handling as the other
        /// list methods.
        /// </summary>
        public DataSet PCL0101A1_GetCurrencyListsR1V1(String stringExpression, String stringOrderBy, string[] stringInfo, int intRecordFrom,
                                                            int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameterList;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PCL0101A1.get_currency_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameterList = new OracleParameter[8];

                objOracleParameterList[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterList[0].Value = stringInfo[1];
                objOracleParameterList[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterList[1].Value = intRecordFrom;
                objOracleParameterList[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterList[2].Value = intRecordTo;
                objOracleParameterList[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterList[3].Value = stringExpression;
                objOracleParameterList[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterList[4].Value = stringOrderBy;
                objOracleParameterList[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterList[5].Direction = ParameterDirection.Output;
                objOracleParameterList[5].Value = intTotal;
                objOracleParameterList[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameterList[6].Direction = ParameterDirection.Output;
                objOracleParameterList[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterList[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                Int32.TryParse(objOracleParameterList[5].Value.ToString(), out intTotal);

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
                stringOrderBy = null;
                objOracleParameterList = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Returns a page of units of measure with the same paging layout and count handling as the
        /// other list methods.
        /// </summary>
        public DataSet PCL0104A1_GetUOMListsR1V1(String stringExpression, String stringOrderBy, string[] stringInfo, int intRecordFrom,
                                                            int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameterList;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PCL0104A1.get_uom_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameterList = new OracleParameter[8];

                objOracleParameterList[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterList[0].Value = stringInfo[1];
                objOracleParameterList[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterList[1].Value = intRecordFrom;
                objOracleParameterList[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterList[2].Value = intRecordTo;
                objOracleParameterList[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterList[3].Value = stringExpression;
                objOracleParameterList[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterList[4].Value = stringOrderBy;
                objOracleParameterList[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterList[5].Direction = ParameterDirection.Output;
                objOracleParameterList[5].Value = intTotal;
                objOracleParameterList[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameterList[6].Direction = ParameterDirection.Output;
                objOracleParameterList[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterList[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterList[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // A count that cannot be parsed leaves intTotal at 0, while the page is still
                // returned.
                Int32.TryParse(objOracleParameterList[5].Value.ToString(), out intTotal);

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
                stringOrderBy = null;
                objOracleParameterList = null;
                objDataSet = null;
            }
        }

        #endregion

        #endregion
    }
}
