/*
 * Writes header and item rows from ADO.NET DataSets to Oracle stored procedures and reads them
 * back through ref cursors. The save method loads the stored record when the first header row is
 * not an insert, merges the client rows, opens one transaction, sends table 0 rows and then table
 * 1 rows through positional OracleParameter arrays built column by column, and commits. Smaller
 * methods page a list, load one record, and call procedures keyed by an id. Each step reports
 * through an out status that must equal "SUCCESS" before the next one runs. The shared
 * objODBManager carries the command, command type and connection that each database call reads.
 */
using System;
using System.Linq;
using System.Collections.Specialized;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// One instance owns one database manager and one helper object, and every method below works
    /// through these two. stringPrimaryID and the manager's command fields live on the instance, so
    /// a call sees values left by earlier calls on the same instance. The save method, for example,
    /// reports stringPrimaryID after its own SaveData calls have written it, and the list and load
    /// methods leave their command name on the manager for whatever call comes next.
    /// </summary>
    public class clsOrderQuotations
    {
        /// <summary>
        /// Connection and command holder shared by every method. The save and process methods open
        /// it with OpenConnection and release it with DisposeConnection in their finally blocks.
        /// The list, load, status and copy methods call neither of these; they only set
        /// _stringCommand and _objCommandType before handing their parameters over. The save method
        /// uses objODBManager.objOraclConnection directly to begin its transaction, so
        /// OpenConnection must have reported success before that point.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Receives the id that the header SaveData overload returns through its out parameter in
        /// the save method. Its value is copied into the p_id slot of both parameter builders and
        /// returned as stringOutputResult[0]. It is a field, not a local, so its value carries over
        /// from one call to the next on the same instance. A save that writes no header row
        /// therefore reports whatever id an earlier call left here, or null on a new instance.
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// This field and stringErrorMsg and stringErrorDetails below are only read in this class.
        /// Each one is given as the starting Value of the matching p_error_code, p_error_msg or
        /// p_error_details parameter. None of the three is assigned anywhere in the class, so each
        /// of them is null on every call.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        /// <summary>
        /// Receives every ConvertToOracleDate, GenerateSequences, ReferenceFieldInfo,
        /// AuditTrialInfoP, UpdatedRow and Exception call in this class. Each of those calls takes
        /// stringInfo and returns its outcome through out stringStatus and stringOutputResult,
        /// which the calling code checks before it goes on.
        /// </summary>
        clsCommonFunction objCommonFunction;

        #region Constructor Destructor
        /// <summary>
        /// Only builds the two helper objects; no connection is opened here. The save and process
        /// methods each open a connection for the length of one call and dispose it in finally, so
        /// a new instance starts with no open connection.
        /// </summary>
        public clsOrderQuotations()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsOrderQuotations()
        {
        }
        #endregion


        #region PBL0134 - Order Quotation Workbench
        #region PBL0134L - Order Quotation Manipulation
        /// <summary>
        /// Saves a batch of header and item rows and returns the final status text, or null after
        /// an exception. objDataSet carries the client rows in a table named t1, with a
        /// DML_INDICATOR column on each row. objDatasetDefault receives those rows through Merge
        /// and is the set that the save loop walks. stringInfo[1] is sent to the procedures as the
        /// BE id. On success stringOutputResult[0] holds stringPrimaryID and stringOutputResult[1]
        /// holds stringMsg.
        /// </summary>
        public string PBL0133_OrderQuotationsManipulationR1V1(System.Data.DataSet objDataSet, DataSet objDatasetDefault, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Maps the ORDQTN_ID that each inserted header row arrived with to the id that its
            // SaveData call returned. Inserted item rows that still carry the client id can then
            // be pointed at the saved header. The map is written only while table 0 is processed
            // and read only while table 1 is processed.
            NameValueCollection objHashOrderID = new NameValueCollection();

            // stringResult keeps the result text of the most recent SaveData call. When saving is
            // stopped, this text becomes the method's return value. A stop halts every later save,
            // so the failing result is still here when the loops end.
            string stringID, stringIdCtrl = String.Empty, stringCommandText, stringResult = String.Empty;

            stringOutputResult = new string[3];
            Boolean blnStop = true;
            // Becomes true once a header insert has saved with result "SUCCESS", and stays true
            // for the rest of the call. While it is false, inserted item rows keep their ORDQTN_ID
            // unchanged, so a batch that inserts only items sends the header ids the client
            // supplied.
            Boolean blnSuccess = false;

            OracleTransaction objOraTransaction;
            DataRow objDataRow;

            DataSet objClone = null;
            DataRow[] objOrderedRows = new DataRow[5];
            String stringMsg = String.Empty;

            try
            {
                // Only the first row of t1 decides whether the stored record is loaded. With "U"
                // there, the load runs even if later rows are inserts; with "I" there, it is
                // skipped even if later rows are updates. An empty or DBNull indicator reads as ""
                // and also triggers the load. If t1 is missing, Tables["t1"] is null; if t1 has no
                // rows, Rows[0] is out of range. Either case throws here, and the catch returns
                // null.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // This load runs only when the first header row is not an insert. It passes that
                    // row's ORDQTN_ID and "OUT" to the load method. It uses objODBManager before
                    // OpenConnection below is called. objClone is filled only on this path.
                    objClone = PBL0134D1_OrderQuotationsLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["ORDQTN_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);

                    // A failed load returns its status before either merge runs and before any
                    // connection is opened. The finally block still calls DisposeConnection on
                    // this path.
                    if (stringStatus == "SUCCESS")
                    {
                        // DataSet.Merge pairs tables by TableName. The two loaded tables are
                        // therefore renamed first, so that they line up with the t1 and t2 tables
                        // of objDatasetDefault instead of being added next to them. With fewer
                        // than two tables in the result, Tables[1] throws and the catch returns
                        // null.
                        objClone.Tables[0].TableName = "t1";
                        objClone.Tables[1].TableName = "t2";

                        // Runs before objDataSet is merged into objDatasetDefault below, so
                        // objClone receives the default rows but none of the client's changes.
                        // MissingSchemaAction.Add copies over tables and columns that exist only
                        // in objDatasetDefault. With preserveChanges false, rows that Merge
                        // matches by primary key take the incoming values, and rows with no key
                        // match are added.
                        objClone.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Replaces whatever the load wrote to stringOutputResult, so a successful
                        // load leaves no output of its own for the caller.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // Client rows go into objDatasetDefault. From here on the loop reads only
                // objDatasetDefault, while objDataSet is still passed to UpdatedRow for update
                // rows. With preserveChanges false, values from objDataSet replace those of rows
                // that Merge matches by primary key, and unmatched rows are added.
                objDatasetDefault.Merge(objDataSet, false);

                // The connection is opened only after the load and both merges, so a failed load
                // never opens it. If opening fails, its status is returned before BeginTransaction
                // is reached.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Every SaveData call in the loop below runs while this transaction is open, and
                // the builders send p_commit as "N". The single Commit after the loops is the only
                // commit this method issues, and any early return skips it.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // The table index is also the switch value below, so table 0 is always treated as
                // headers and table 1 as items. All headers are sent before any item. Rows in
                // tables at index 2 or higher are visited, but they match no case and send
                // nothing.
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    // blnStop starts true. It becomes false after a header or item save that
                    // returns a status of "SUCCESS" but a result that is not "SUCCESS". After that
                    // no further row or table is sent, and the method returns that result as its
                    // status without reaching Commit.
                    if (objDatasetDefault.Tables[i].Rows.Count > 0 && blnStop)
                    {
                        // Select with an empty filter returns the table's current rows, here
                        // sorted by DML_INDICATOR as text. For the values this method tests, ""
                        // sorts first, then "I", then "U", so the inserts in a table are sent
                        // before its updates. For example, rows marked U, I, U are sent in the
                        // order I, U, U.
                        objOrderedRows = objDatasetDefault.Tables[i].Select("", "DML_INDICATOR ASC");

                        // j walks the sorted array returned by Select. When UpdatedRow replaces
                        // objDataRow through ref, only the local variable changes, not the array
                        // element.
                        for (int j = 0; j < objOrderedRows.Length; j++)
                        {
                            objDataRow = objOrderedRows[j];
                            // Rows whose indicator is empty or DBNull are skipped without any
                            // database call. Checking blnStop here as well ends the rest of the
                            // current table at once, not only the tables after it.
                            if (objDataRow["dml_indicator"].ToString() != "" && blnStop)
                            {
                                switch (i)
                                {
                                    // Header rows: an update is first prepared by UpdatedRow. The
                                    // row is then turned into parameters and saved, and for an
                                    // insert its returned id is recorded.
                                    case 0: //Transaction
                                        // Only "U" header rows pass through UpdatedRow, keyed on
                                        // ORDQTN_ID in table t1. Inserts and any other indicator
                                        // go straight to the builder.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // The row is passed by ref, so the builder call after
                                            // this one works on whatever objDataRow UpdatedRow
                                            // leaves behind. objClone is null here whenever the
                                            // first header row was an insert, because the load
                                            // above was skipped.
                                            objCommonFunction.UpdatedRow(objDataSet, objClone, ref objDataRow, "t1", "ORDQTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        //Transaction
                                        objODBManager.OraclParameters = PBL0134D0_OrderQuotationsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        // A builder failure already carries the helper's status,
                                        // which is returned at once. The transaction is left
                                        // uncommitted.
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // This overload also returns an id, through
                                        // stringPrimaryID. Two separate outcomes come back.
                                        // stringStatus ends the method at once when it is not
                                        // "SUCCESS". stringResult is the text that decides whether
                                        // saving continues.
                                        stringResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // For an insert that saved with "SUCCESS", the client id
                                        // is mapped to the returned id. Example: a header that
                                        // arrived with ORDQTN_ID "X1" and got "Q7" back adds the
                                        // entry X1 -> Q7. An update that saves with "SUCCESS"
                                        // changes nothing here, and saving goes on.
                                        if (stringResult == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // NameValueCollection keeps duplicate keys. If two
                                            // inserted headers arrived with the same ORDQTN_ID,
                                            // both returned ids are stored, and the indexer used
                                            // for items later returns them joined by a comma, for
                                            // example "Q7,Q8".
                                            objHashOrderID.Add(objDataRow["ORDQTN_ID"].ToString(), stringPrimaryID);
                                            stringIdCtrl = stringPrimaryID;
                                            blnStop = true;
                                            blnSuccess = true;
                                        }
                                        else if (stringResult != "SUCCESS")
                                            blnStop = false;
                                        break;
                                    // Item rows: an update is prepared by UpdatedRow, and an
                                    // insert gets its header id rewritten when a mapping exists.
                                    // The row is then built and saved.
                                    case 1:
                                        // Update items are prepared against table t2 with key
                                        // ORDQTNI_ID, the item's own id, not the header id.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objClone, ref objDataRow, "t2", "ORDQTNI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;

                                        }

                                        // Rows other than inserts never go through the id lookup,
                                        // so an updated item always keeps its ORDQTN_ID as it is.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnSuccess)
                                        {
                                            // The client header id is read before the row can
                                            // change, because the same column receives the saved
                                            // id below.
                                            stringID = objDataRow["ORDQTN_ID"].ToString();

                                            // An inserted item is pointed from the client header
                                            // id to the id that the header save returned. This
                                            // depends on table 0 being finished before table 1
                                            // starts, which the outer loop's index order ensures.
                                            // An item whose ORDQTN_ID has no entry keeps the id it
                                            // came with. That happens when its header already
                                            // existed.
                                            if (objHashOrderID[stringID] != null)
                                                objDataRow["ORDQTN_ID"] = objHashOrderID[stringID];
                                        }

                                        //Transaction Item
                                        objODBManager.OraclParameters = PBL013342_OrderQtnItemsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        // A failure here can come after header rows were already
                                        // saved in this transaction. Returning skips Commit, and
                                        // the finally block then calls DisposeConnection.
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // This overload has no id out parameter, so
                                        // stringPrimaryID keeps the value written by the last
                                        // header save. That value is what stringOutputResult[0]
                                        // reports at the end.
                                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // See the table loop above for what follows.
                                        if (stringResult != "SUCCESS")
                                            blnStop = false;
                                        break;
                                }
                            }
                        }
                    }
                }

                // When no table had rows, or every row had an empty indicator, blnStop stays true.
                // The method then commits a transaction in which nothing was sent and returns the
                // "SUCCESS" that OpenConnection left in stringStatus.
                if (!blnStop)
                {
                    stringStatus = stringResult;
                    return stringStatus;
                }

                ((OracleTransaction)objOraTransaction).Commit();

                // A new array replaces the one the last helper call returned. Slot 0 is the last
                // header id: with two header inserts that got "Q7" and then "Q8", it holds "Q8".
                // Slot 2 stays null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                // stringMsg is String.Empty here, because no step of this method assigns it.
                stringOutputResult[1] = stringMsg;

                // This is the status of the last helper call, "SUCCESS" once the loop has
                // finished.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper sets stringStatus and stringOutputResult from the exception, but the
                // method returns null rather than that status. A caller has to treat a null return
                // as a failure and read the details from the out values.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit: after a successful Commit, on each early
                // return, on the stop path, and after an exception. This includes exits that
                // happen before OpenConnection was reached. Setting the locals to null afterwards
                // does not change the value already being returned.
                objODBManager.DisposeConnection(stringInfo);
                objHashOrderID = null;
                stringID = null;
                stringCommandText = null;
                objOraTransaction = null;
                objDataRow = null;
                objClone = null;
            }
        }

        /// <summary>
        /// Builds the parameter array for one header row and hands back the procedure name through
        /// stringCommandText. Slot 0 is the return value, and slots 1 to 195 follow the numbered
        /// comments. Every column read here must exist in the row's table; otherwise the DataRow
        /// indexer throws and the catch returns null. On success stringStatus is "SUCCESS" and
        /// stringOutputResult is null.
        /// </summary>
        public OracleParameter[] PBL0134D0_OrderQuotationsR1V1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name is returned to the caller instead of being stored on
            // objODBManager. The save method passes it to SaveData after assigning the returned
            // array to OraclParameters.
            stringCommandText = "PBL0134D0.ORDER_QUOTATIONS";

            OracleParameter[] objParameters;

            try
            {
                // 196 slots: slot 0 for the return value plus 195 numbered slots. Some slots are
                // not assigned by this method directly. They are left to the ReferenceFieldInfo
                // and AuditTrialInfoP calls below, which receive the array and a starting index.
                objParameters = new OracleParameter[196];

                /* Input Parameters: 195 */

                //#1 BE ID -> System.String From stringInfo[1]
                objParameters[1] = new OracleParameter("p_p_ordqtn_be_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[1]).Value = stringInfo[1];

                //#2 ORDQTN ID -> System.String From objDataRow["ORDQTN_ID"] || Manual
                objParameters[2] = new OracleParameter("p_ordqtn_id", OracleDbType.Varchar2);

                // An insert gets its id from GenerateSequences, which is given the manager and the
                // row's trans_date and bedc_id. The builder is called after BeginTransaction, so
                // this runs while the save method's transaction is open. The ORDQTN_ID an insert
                // row arrived with is not sent, so the save method maps it to the id SaveData
                // returns before items are saved. Every other indicator sends the row's own
                // ordqtn_id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    ((OracleParameter)objParameters[2]).Value = objCommonFunction.GenerateSequences("ORDQTN", "ORDQTN", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, objDataRow["bedc_id"].ToString(), out stringStatus, out stringOutputResult);

                    // A failed GenerateSequences call ends the builder with null, carrying that
                    // helper's status and output.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    ((OracleParameter)objParameters[2]).Value = objDataRow["ordqtn_id"].ToString();

                //#3 BETRNT BETRN ID -> System.String From objDataRow["BETRNT_BETRN_ID"]
                objParameters[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[3]).Value = objDataRow["betrnt_betrn_id"].ToString();
                //#4 BETRNT ID -> System.String From objDataRow["BETRNT_ID"]
                objParameters[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[4]).Value = objDataRow["betrnt_id"].ToString();
                //#5 TRANS TYPE -> System.String From objDataRow["TRANS_TYPE"]
                objParameters[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[5]).Value = objDataRow["trans_type"].ToString();
                //#6 TRANS DATE -> System.DateTime From objDataRow["TRANS_DATE"]
                objParameters[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Dates follow one rule: an empty or DBNull column becomes a null parameter, any
                // other text goes through ConvertToOracleDate, and a failed conversion ends the
                // builder with null. GenerateSequences above was given the raw trans_date text,
                // even when it is empty, before this check.
                if (objDataRow["trans_date"].ToString() == "")
                    ((OracleParameter)objParameters[6]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[6]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#7 ORDER DATE-> System.DateTime From objDataRow["ORDER_DATE"]
                objParameters[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                // DBNull.ToString() returns an empty string, so a null order_date and an empty one
                // are both sent as a null Date. A value made only of spaces is not equal to "" and
                // is passed to ConvertToOracleDate.
                if (objDataRow["order_date"].ToString() == "")
                    ((OracleParameter)objParameters[7]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[7]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#8 BECUS ID -> System.String From objDataRow["BECUS_ID"]
                objParameters[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[8]).Value = objDataRow["becus_id"].ToString();
                //#9 BESUP ID -> System.String From objDataRow["BESUP_ID"]
                objParameters[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[9]).Value = objDataRow["besup_id"].ToString();
                //#10 BESP ID -> System.String From objDataRow["BESP_ID"]
                objParameters[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[10]).Value = objDataRow["besp_id"].ToString();
                //#11 BEO ID -> System.String From objDataRow["BEO_ID"]
                objParameters[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[11]).Value = objDataRow["beo_id"].ToString();
                //#12 BECUS PO ID -> System.String From objDataRow["BECUS_PO_ID"]
                objParameters[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[12]).Value = objDataRow["becus_po_id"].ToString();
                //#13 BEPRIM ID -> System.String From objDataRow["BEPRIM_ID"]
                objParameters[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[13]).Value = objDataRow["beprim_id"].ToString();
                //#14 BEDC ID -> System.String From objDataRow["BEDC_ID"]
                objParameters[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[14]).Value = objDataRow["bedc_id"].ToString();
                //#15 BESAL ID -> System.String From objDataRow["BESAL_ID"]
                objParameters[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[15]).Value = objDataRow["besal_id"].ToString();
                //#16 BECUR ID -> System.String From objDataRow["BECUR_ID"]
                objParameters[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[16]).Value = objDataRow["becur_id"].ToString();
                //#17 QTN ID -> System.String From objDataRow["QTN_ID"]
                objParameters[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[17]).Value = objDataRow["qtn_id"].ToString();
                //#18 EXRATE -> System.Double From objDataRow["EXRATE"]
                objParameters[18] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    ((OracleParameter)objParameters[18]).Value = null;
                else
                    ((OracleParameter)objParameters[18]).Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                //#19 EXT SYS REF NO -> System.String From objDataRow["EXT_SYS_REF_NO"]
                objParameters[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[19]).Value = objDataRow["ext_sys_ref_no"].ToString();
                //#20 EXT SYS REF DATE-> System.DateTime From objDataRow["EXT_SYS_REF_DATE"]
                objParameters[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                // ext_sys_ref_date follows the same null-or-convert rule. Each successful
                // conversion overwrites stringStatus and stringOutputResult, so the method sets
                // both again just before it returns.
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    ((OracleParameter)objParameters[20]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[20]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#21 TRANS STATUS -> System.String From objDataRow["TRANS_STATUS"]
                objParameters[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[21]).Value = objDataRow["trans_status"].ToString();
                //#22 BILL TO -> System.String From objDataRow["BILL_TO"]
                objParameters[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[22]).Value = objDataRow["bill_to"].ToString();
                //#23 BILLING ADDRESS -> System.String From objDataRow["BILLING_ADDRESS"]
                objParameters[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[23]).Value = objDataRow["billing_address"].ToString();
                //#24 BILL TO TELEPHONE -> System.String From objDataRow["BILL_TO_TELEPHONE"]
                objParameters[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[24]).Value = objDataRow["bill_to_telephone"].ToString();
                //#25 BILL TO ZIPCODE -> System.String From objDataRow["BILL_TO_ZIPCODE"]
                objParameters[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[25]).Value = objDataRow["bill_to_zipcode"].ToString();
                //#26 BILL TO FAX -> System.String From objDataRow["BILL_TO_FAX"]
                objParameters[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[26]).Value = objDataRow["bill_to_fax"].ToString();
                //#27 BILL TO EMAIL ID -> System.String From objDataRow["BILL_TO_EMAIL_ID"]
                objParameters[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[27]).Value = objDataRow["bill_to_email_id"].ToString();
                //#28 BILL TO CONTACT PERSON -> System.String From objDataRow["BILL_TO_CONTACT_PERSON"]
                objParameters[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[28]).Value = objDataRow["bill_to_contact_person"].ToString();
                //#29 SHIP TO -> System.String From objDataRow["SHIP_TO"]
                objParameters[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[29]).Value = objDataRow["ship_to"].ToString();
                //#30 SHIPPING ADDRESS -> System.String From objDataRow["SHIPPING_ADDRESS"]
                objParameters[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[30]).Value = objDataRow["shipping_address"].ToString();
                //#31 SHIP TO ZIPCODE -> System.String From objDataRow["SHIP_TO_ZIPCODE"]
                objParameters[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[31]).Value = objDataRow["ship_to_zipcode"].ToString();
                //#32 SHIP TO TELEPHONE -> System.String From objDataRow["SHIP_TO_TELEPHONE"]
                objParameters[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[32]).Value = objDataRow["ship_to_telephone"].ToString();
                //#33 SHIP TO FAX -> System.String From objDataRow["SHIP_TO_FAX"]
                objParameters[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[33]).Value = objDataRow["ship_to_fax"].ToString();
                //#34 SHIP TO EMAIL ID -> System.String From objDataRow["SHIP_TO_EMAIL_ID"]
                objParameters[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[34]).Value = objDataRow["ship_to_email_id"].ToString();
                //#35 SHIP TO CONTACT PERSON -> System.String From objDataRow["SHIP_TO_CONTACT_PERSON"]
                objParameters[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[35]).Value = objDataRow["ship_to_contact_person"].ToString();
                //#36 BEPYTT ID -> System.String From objDataRow["BEPYTT_ID"]
                objParameters[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[36]).Value = objDataRow["bepytt_id"].ToString();
                //#37 INVOICE NO -> System.String From objDataRow["INVOICE_NO"]
                objParameters[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[37]).Value = objDataRow["invoice_no"].ToString();
                //#38 ORDERED BY -> System.String From objDataRow["ORDERED_BY"]
                objParameters[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[38]).Value = objDataRow["ordered_by"].ToString();
                //#39 DELIVERY DATE -> System.DateTime From objDataRow["DELIVERY_DATE"]
                objParameters[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                // A conversion failure on delivery_date drops every slot already built, because
                // the caller gets null and no array.
                if (objDataRow["delivery_date"].ToString() == "")
                    ((OracleParameter)objParameters[39]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[39]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#40 BATCH ID -> System.String From objDataRow["BATCH_ID"]
                objParameters[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[40]).Value = objDataRow["batch_id"].ToString();
                //#41 PROCESS STATUS -> System.String From objDataRow["PROCESS_STATUS"]
                objParameters[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[41]).Value = objDataRow["process_status"].ToString();
                //#42 REMARKS -> System.String From objDataRow["REMARKS"]
                objParameters[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[42]).Value = objDataRow["remarks"].ToString();
                //#43 POSTED -> System.String From objDataRow["POSTED"]
                objParameters[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[43]).Value = objDataRow["posted"].ToString();
                //#44 PICKING NO -> System.String From objDataRow["PICKING_NO"]
                objParameters[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[44]).Value = objDataRow["picking_no"].ToString();
                //#45 CREDIT TERMS -> System.String From objDataRow["CREDIT_TERMS"]
                objParameters[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[45]).Value = objDataRow["credit_terms"].ToString();

                // Slots 46 to 60 are not set by this method. ReferenceFieldInfo receives the
                // array, the row and the start index 46, and the next slot assigned here is 61. A
                // call that does not report "SUCCESS" ends the builder with null.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                //#61 DEL MARK -> System.String From objDataRow["DELMARK"]
                objParameters[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[61]).Value = objDataRow["delmark"].ToString();
                //#62 GW STATUS -> String Enter "UNSEND"
                objParameters[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[62]).Value = "UNSEND";
                //#63 DATA SOURCE -> String Enter "APPLICATION"
                objParameters[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[63]).Value = "APPLICATION";

                // Slots 64 to 69 are likewise not set in this method. AuditTrialInfoP gets the
                // start index 64, and the assignments here resume at 70. It runs after the
                // constant GW status and data source slots, and before the remaining row columns.
                objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                //#70 BEDEP ID -> System.String From objDataRow["BEDEP_ID"]
                objParameters[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[70]).Value = objDataRow["dep_id"].ToString();
                //#71 DOCUMENT ATTACHED -> System.String From objDataRow["DOCUMENT_ATTACHED"]
                objParameters[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[71]).Value = objDataRow["document_attached"].ToString();
                //#72 APPROVAL CODE -> System.String From objDataRow["APPROVAL_CODE"]
                objParameters[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[72]).Value = objDataRow["approval_code"].ToString();
                //#73 APPROVAL DATE -> System.DateTime From objDataRow["APPROVAL_DATE"]
                objParameters[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                // The value returned by ConvertToOracleDate becomes the parameter Value directly.
                // Only the helper's status is checked, not the value it returns.
                if (objDataRow["approval_date"].ToString() == "")
                    ((OracleParameter)objParameters[73]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[73]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#74 APPROVAL STATUS -> System.String From objDataRow["APPROVAL_STATUS"]
                objParameters[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[74]).Value = objDataRow["approval_status"].ToString();
                //#75 ARCHIVE DATE -> System.DateTime From objDataRow["ARCHIVE_DATE"]
                objParameters[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                // Each date check looks only at the status of its own conversion. An earlier
                // successful conversion sets stringStatus back to "SUCCESS", so only the latest
                // call counts.
                if (objDataRow["archive_date"].ToString() == "")
                    ((OracleParameter)objParameters[75]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[75]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#76 ARCHIVE METHOD -> System.String From objDataRow["ARCHIVE_METHOD"]
                objParameters[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[76]).Value = objDataRow["archive_method"].ToString();
                //#77 ARCHIVE REMARKS -> System.String From objDataRow["ARCHIVE_REMARKS"]
                objParameters[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[77]).Value = objDataRow["archive_remarks"].ToString();
                //#78 ARCHIVE STATUS -> System.String From objDataRow["ARCHIVE_STATUS"]
                objParameters[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[78]).Value = objDataRow["archive_status"].ToString();
                //#79 BECBA ID -> System.String From objDataRow["BECBA_ID"]
                objParameters[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[79]).Value = objDataRow["becba_id"].ToString();
                //#80 BECDA ID -> System.String From objDataRow["BECDA_ID"]
                objParameters[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[80]).Value = objDataRow["becda_id"].ToString();
                //#81 BECOMM ID -> System.String From objDataRow["BECOMM_ID"]
                objParameters[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[81]).Value = objDataRow["becomm_id"].ToString();
                //#82 BECONS ID -> System.String From objDataRow["BECONS_ID"]
                objParameters[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[82]).Value = objDataRow["becons_id"].ToString();
                //#83 BECTYL BECTY ID -> System.String From objDataRow["BECTYL_BECTY_ID"]
                objParameters[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[83]).Value = objDataRow["bectyl_becty_id"].ToString();
                //#84 BECTYL ID -> System.String From objDataRow["BECTYL_ID"]
                objParameters[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[84]).Value = objDataRow["bectyl_id"].ToString();
                //#85 BECTY ID -> System.String From objDataRow["BECTY_ID"]
                objParameters[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[85]).Value = objDataRow["becty_id"].ToString();
                //#86 BECTY ID 1 -> System.String From objDataRow["BECTY_ID_1"]
                objParameters[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[86]).Value = objDataRow["becty_id_1"].ToString();
                //#87 BEDISM ID -> System.String From objDataRow["BEDISM_ID"]
                objParameters[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[87]).Value = objDataRow["bedism_id"].ToString();
                //#88 BESLOC ID -> System.String From objDataRow["BESLOC_ID"]
                objParameters[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[88]).Value = objDataRow["besloc_id"].ToString();
                //#89 BETE ID -> System.String From objDataRow["BETE_ID"]
                objParameters[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[89]).Value = objDataRow["bete_id"].ToString();
                //#90 BETRA ID -> System.String From objDataRow["BETRA_ID"]
                objParameters[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[90]).Value = objDataRow["betra_id"].ToString();
                //#91 BETRNT BETRN ID 1 -> System.String From objDataRow["BETRNT_BETRN_ID_1"]
                objParameters[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[91]).Value = objDataRow["betrnt_betrn_id_1"].ToString();
                //#92 BETRNT ID 1 -> System.String From objDataRow["BETRNT_ID_1"]
                objParameters[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[92]).Value = objDataRow["betrnt_id_1"].ToString();
                //#93 BETT ID -> System.String From objDataRow["BETT_ID"]
                objParameters[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[93]).Value = objDataRow["bett_id"].ToString();
                //#94 CANCELLED DATE -> System.DateTime From objDataRow["CANCELLED_DATE"]
                objParameters[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                // Each filled date is a separate helper call that also receives stringInfo. A row
                // with many dates filled in makes that many calls before the array is returned.
                if (objDataRow["cancelled_date"].ToString() == "")
                    ((OracleParameter)objParameters[94]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[94]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#95 CREDIT LIMIT -> System.String From objDataRow["CREDIT_LIMIT"]
                objParameters[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[95]).Value = objDataRow["credit_limit"].ToString();
                //#96 CUS PO DATE-> System.DateTime From objDataRow["CUS_PO_DATE"]
                objParameters[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                // cus_po_date uses the same rule. A conversion failure here leaves the slots after
                // 96 unset, but the whole array is discarded anyway.
                if (objDataRow["cus_po_date"].ToString() == "")
                    ((OracleParameter)objParameters[96]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[96]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#97 CUS PO NO -> System.String From objDataRow["CUS_PO_NO"]
                objParameters[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[97]).Value = objDataRow["cus_po_no"].ToString();
                //#98 DELIVERY ADDRESS -> System.String From objDataRow["DELIVERY_ADDRESS"]
                objParameters[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[98]).Value = objDataRow["delivery_address"].ToString();
                //#99 DELIVERY CITY -> System.String From objDataRow["DELIVERY_CITY"]
                objParameters[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[99]).Value = objDataRow["delivery_city"].ToString();
                //#100 DELIVERY NAME -> System.String From objDataRow["DELIVERY_NAME"]
                objParameters[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[100]).Value = objDataRow["delivery_name"].ToString();
                //#101 DELIVERY TELEPHONE -> System.String From objDataRow["DELIVERY_TELEPHONE"]
                objParameters[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[101]).Value = objDataRow["delivery_telephone"].ToString();
                //#102 DELIVERY TIME -> System.String From objDataRow["DELIVERY_TIME"]
                objParameters[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[102]).Value = objDataRow["delivery_time"].ToString();
                //#103 DELIVERY ZIP CODE -> System.String From objDataRow["DELIVERY_ZIP_CODE"]
                objParameters[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[103]).Value = objDataRow["delivery_zip_code"].ToString();
                //#104 DUE DATE-> System.DateTime From objDataRow["DUE_DATE"]
                objParameters[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                // due_date: the same null-or-convert rule, with the same early null return on a
                // failed conversion.
                if (objDataRow["due_date"].ToString() == "")
                    ((OracleParameter)objParameters[104]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[104]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#105 EXT SYS REF BE ID -> System.String From objDataRow["EXT_SYS_REF_BE_ID"]
                objParameters[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[105]).Value = objDataRow["ext_sys_ref_be_id"].ToString();
                //#106 FOC -> System.String From objDataRow["FOC"]
                objParameters[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[106]).Value = objDataRow["foc"].ToString();
                //#107 INTERNAL REF NO -> System.String From objDataRow["INTERNAL_REF_NO"]
                objParameters[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[107]).Value = objDataRow["internal_ref_no"].ToString();
                //#108 ORDER SELECTION -> System.String From objDataRow["ORDER_SELECTION"]
                objParameters[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[108]).Value = objDataRow["order_selection"].ToString();
                //#109 OUR REF -> System.String From objDataRow["OUR_REF"]
                objParameters[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[109]).Value = objDataRow["our_ref"].ToString();
                //#110 PRINTED BY -> System.String From objDataRow["PRINTED_BY"]
                objParameters[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[110]).Value = objDataRow["printed_by"].ToString();
                //#111 PRINT DATE-> System.DateTime From objDataRow["PRINT_DATE"]
                objParameters[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                // print_date: empty gives a null Date; otherwise the text is converted.
                if (objDataRow["print_date"].ToString() == "")
                    ((OracleParameter)objParameters[111]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[111]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#112 PRINT STATUS -> System.String From objDataRow["PRINT_STATUS"]
                objParameters[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[112]).Value = objDataRow["print_status"].ToString();
                //#113 PROCESS DATE-> System.DateTime From objDataRow["PROCESS_DATE"]
                objParameters[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                // process_date: same rule; the item builder applies it to its own process_date
                // column as well.
                if (objDataRow["process_date"].ToString() == "")
                    ((OracleParameter)objParameters[113]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[113]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#114 ROUTE BE ID -> System.String From objDataRow["ROUTE_BE_ID"]
                objParameters[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[114]).Value = objDataRow["route_be_id"].ToString();
                //#115 ROUTE TRANS ID -> System.String From objDataRow["ROUTE_TRANS_ID"]
                objParameters[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[115]).Value = objDataRow["route_trans_id"].ToString();
                //#116 SERG ID -> System.String From objDataRow["SERG_ID"]
                objParameters[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[116]).Value = objDataRow["serg_id"].ToString();
                //#117 SHIFT NAME -> System.String From objDataRow["SHIFT_NAME"]
                objParameters[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[117]).Value = objDataRow["shift_name"].ToString();
                //#118 STOCK AVAILABILITY -> System.String From objDataRow["STOCK_AVAILABILITY"]
                objParameters[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[118]).Value = objDataRow["stock_availability"].ToString();
                //#119 TAX ALLOWED -> System.String From objDataRow["TAX_ALLOWED"]
                objParameters[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[119]).Value = objDataRow["tax_allowed"].ToString();
                //#120 TAX INCLUSIVE -> System.String From objDataRow["TAX_INCLUSIVE"]
                objParameters[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[120]).Value = objDataRow["tax_inclusive"].ToString();
                //#121 TEMPLATE FLAG -> System.String From objDataRow["TEMPLATE_FLAG"]
                objParameters[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[121]).Value = objDataRow["template_flag"].ToString();
                //#122 TERMS -> System.String From objDataRow["TERMS"]
                objParameters[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[122]).Value = objDataRow["terms"].ToString();
                //#123 TRANS MSG -> System.String From objDataRow["TRANS_MSG"]
                objParameters[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[123]).Value = objDataRow["trans_msg"].ToString();
                //#124 WO BE ID -> System.String From objDataRow["WO_BE_ID"]
                objParameters[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[124]).Value = objDataRow["wo_be_id"].ToString();
                //#125 WO ID -> System.String From objDataRow["WO_ID"]
                objParameters[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[125]).Value = objDataRow["wo_id"].ToString();
                //#126 YOUR REF -> System.String From objDataRow["YOUR_REF"]
                objParameters[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[126]).Value = objDataRow["your_ref"].ToString();
                //#127 COMM AMT -> System.Double From objDataRow["COMM_AMT"]
                objParameters[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                // Several header numbers become 0 when empty rather than null: comm_amt,
                // comm_value_amt, disc_amt, gross_amt, local_amt, net_amt, order_priority,
                // other_disc_amt, taxable_amt, tax_amt and total_amt. So an empty comm_amt is sent
                // as 0, while an empty exrate is sent as null. The 0 here is a boxed int assigned
                // to a Double parameter.
                if (objDataRow["comm_amt"].ToString() == "")
                    ((OracleParameter)objParameters[127]).Value = 0;
                else
                    ((OracleParameter)objParameters[127]).Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());

                //#128 COMM VALUE AMT -> System.Double From objDataRow["COMM_VALUE_AMT"]
                objParameters[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                // comm_value_amt follows comm_amt: empty gives 0, otherwise the text is parsed
                // with the current culture.
                if (objDataRow["comm_value_amt"].ToString() == "")
                    ((OracleParameter)objParameters[128]).Value = 0;
                else
                    ((OracleParameter)objParameters[128]).Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());

                //#129 DISC AMT -> System.Double From objDataRow["DISC_AMT"]
                objParameters[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                // disc_amt defaults to 0, while disc_pct below defaults to null. A row with both
                // empty sends p_disc_amt = 0 and p_disc_pct = null.
                if (objDataRow["disc_amt"].ToString() == "")
                    ((OracleParameter)objParameters[129]).Value = 0;
                else
                    ((OracleParameter)objParameters[129]).Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());

                //#130 DISC PCT -> System.Double From objDataRow["DISC_PCT"]
                objParameters[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                // disc_pct is one of the header numbers that stay null when empty, like exrate and
                // foc_amt.
                if (objDataRow["disc_pct"].ToString() == "")
                    ((OracleParameter)objParameters[130]).Value = null;
                else
                    ((OracleParameter)objParameters[130]).Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());

                //#131 FOC AMT -> System.Double From objDataRow["FOC_AMT"]
                objParameters[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                // foc_amt: empty gives null, unlike the gross and net amounts next to it, which
                // give 0.
                if (objDataRow["foc_amt"].ToString() == "")
                    ((OracleParameter)objParameters[131]).Value = null;
                else
                    ((OracleParameter)objParameters[131]).Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());

                //#132 GROSS AMT -> System.Double From objDataRow["GROSS_AMT"]
                objParameters[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() == "")
                    ((OracleParameter)objParameters[132]).Value = 0;
                else
                    ((OracleParameter)objParameters[132]).Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());

                //#133 LOCAL AMT -> System.Double From objDataRow["LOCAL_AMT"]
                objParameters[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() == "")
                    ((OracleParameter)objParameters[133]).Value = 0;
                else
                    ((OracleParameter)objParameters[133]).Value = Convert.ToDouble(objDataRow["local_amt"].ToString());

                //#134 NET AMT -> System.Double From objDataRow["NET_AMT"]
                objParameters[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                    ((OracleParameter)objParameters[134]).Value = 0;
                else
                    ((OracleParameter)objParameters[134]).Value = Convert.ToDouble(objDataRow["net_amt"].ToString());

                //#135 ORDER PRIORITY -> System.Double From objDataRow["ORDER_PRIORITY"]
                objParameters[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                // order_priority is a Double parameter like the amounts. "3" becomes 3.0, and an
                // empty value becomes 0.
                if (objDataRow["order_priority"].ToString() == "")
                    ((OracleParameter)objParameters[135]).Value = 0;
                else
                    ((OracleParameter)objParameters[135]).Value = Convert.ToDouble(objDataRow["order_priority"].ToString());

                //#136 OTHER DISC AMT -> System.Double From objDataRow["OTHER_DISC_AMT"]
                objParameters[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow["other_disc_amt"].ToString() == "")
                    ((OracleParameter)objParameters[136]).Value = 0;
                else
                    ((OracleParameter)objParameters[136]).Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());

                //#137 TAXABLE AMT -> System.Double From objDataRow["TAXABLE_AMT"]
                objParameters[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() == "")
                    ((OracleParameter)objParameters[137]).Value = 0;
                else
                    ((OracleParameter)objParameters[137]).Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());

                //#138 TAX AMT -> System.Double From objDataRow["TAX_AMT"]
                objParameters[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                    ((OracleParameter)objParameters[138]).Value = 0;
                else
                    ((OracleParameter)objParameters[138]).Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());

                //#139 TOTAL AMT -> System.Double From objDataRow["TOTAL_AMT"]
                objParameters[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                // total_amt is sent as the row holds it. No amount in this builder is computed
                // from another; the gross, discount, tax and total values are each read from their
                // own columns.
                if (objDataRow["total_amt"].ToString() == "")
                    ((OracleParameter)objParameters[139]).Value = 0;
                else
                    ((OracleParameter)objParameters[139]).Value = Convert.ToDouble(objDataRow["total_amt"].ToString());

                //#140 RECEIPT NO -> System.String From objDataRow["RECEIPT_NO"]
                objParameters[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[140]).Value = objDataRow["receipt_no"].ToString();
                //#141 RECEIPT DATE-> System.DateTime From objDataRow["RECEIPT_DATE"]
                objParameters[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                // receipt_date: the same date rule as above.
                if (objDataRow["receipt_date"].ToString() == "")
                    ((OracleParameter)objParameters[141]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[141]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#142 RECEIPT TIME -> System.String From objDataRow["RECEIPT_TIME"]
                objParameters[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[142]).Value = objDataRow["receipt_time"].ToString();
                //#143 USR ID -> System.String From objDataRow["RECEIPT_USER_ID"]
                objParameters[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[143]).Value = objDataRow["receipt_user_id"].ToString();
                //#144 PASSPORT -> System.String From objDataRow["PASSPORT"]
                objParameters[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[144]).Value = objDataRow["passport"].ToString();
                //#145 FLIGHT NO -> System.String From objDataRow["FLIGHT_NO"]
                objParameters[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[145]).Value = objDataRow["flight_no"].ToString();
                //#146 NATIONALITY -> System.String From objDataRow["NATIONALITY"]
                objParameters[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[146]).Value = objDataRow["nationality"].ToString();
                //#147 PROJECT ID -> System.String From objDataRow["PROJECT_ID"]
                objParameters[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[147]).Value = objDataRow["project_id"].ToString();

                //#148 LOCAL TAXABLE AMT -> System.Double From objDataRow["LOCAL_TAXABLE_AMT"]
                objParameters[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                // The three local tax and total amounts default to null, unlike local_amt above,
                // which defaults to 0. A row with all four empty sends p_local_amt = 0 and null
                // for the other three.
                if (objDataRow["local_taxable_amt"].ToString() == "")
                    ((OracleParameter)objParameters[148]).Value = null;
                else
                    ((OracleParameter)objParameters[148]).Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());

                //#149 LOCAL TAX AMT -> System.Double From objDataRow["LOCAL_TAX_AMT"]
                objParameters[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                if (objDataRow["local_tax_amt"].ToString() == "")
                    ((OracleParameter)objParameters[149]).Value = null;
                else
                    ((OracleParameter)objParameters[149]).Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());

                //#150 LOCAL TOTAL AMT -> System.Double From objDataRow["LOCAL_TOTAL_AMT"]
                objParameters[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString() == "")
                    ((OracleParameter)objParameters[150]).Value = null;
                else
                    ((OracleParameter)objParameters[150]).Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());

                //#151 ORDER STATUS -> System.String From objDataRow["ORDER_STATUS"]
                objParameters[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[151]).Value = objDataRow["order_status"].ToString();
                //#152 APPROVED BY -> System.String From objDataRow["APPROVED_BY"]
                objParameters[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[152]).Value = objDataRow["approved_by"].ToString();
                //#153 APPROVE REMARKS -> System.String From objDataRow["APPROVE_REMARKS"]
                objParameters[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[153]).Value = objDataRow["approve_remarks"].ToString();
                //#154 APPROVAL REASON-> System.String From objDataRow["APPROVAL_REASON"]
                objParameters[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[154]).Value = objDataRow["approval_reason"].ToString();
                //#155 VALID TILL DATE -> System.DateTime From objDataRow["VALID_TILL_DATE"]
                objParameters[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                // valid_till_date: empty gives null; otherwise the text is converted, and a failed
                // conversion returns null.
                if (objDataRow["valid_till_date"].ToString() == "")
                    ((OracleParameter)objParameters[155]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[155]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#156 DISC METHODS -> System.String From objDataRow["DISC_METHODS"]
                objParameters[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[156]).Value = objDataRow["disc_methods"].ToString();
                //#157 CONFIRM DATE-> System.DateTime From objDataRow["CONFIRM_DATE"]
                objParameters[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // confirm_date is the last date in this builder. Past this point only strings and
                // constants are set, so no helper call can fail after it.
                if (objDataRow["confirm_date"].ToString() == "")
                    ((OracleParameter)objParameters[157]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[157]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#158 CREDIT LMT APP REQ -> System.String From objDataRow["CREDIT_LMT_APP_REQ"]
                objParameters[158] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[158]).Value = objDataRow["credit_lmt_app_req"].ToString();
                //#159 PAYMENT TYP APP REQ -> System.String From objDataRow["PAYMENT_TYP_APP_REQ"]
                objParameters[159] = new OracleParameter("p_payment_typ_app_req", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[159]).Value = objDataRow["payment_typ_app_req"].ToString();
                //#160 CREDIT TERM APPROVAL -> System.String From objDataRow["CREDIT_TERM_APPROVAL"]
                objParameters[160] = new OracleParameter("p_credit_term_approval", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[160]).Value = objDataRow["credit_term_approval"].ToString();
                //#161 PAYMENT APPROVAL -> System.String From objDataRow["PAYMENT_APPROVAL"]
                objParameters[161] = new OracleParameter("p_payment_approval", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[161]).Value = objDataRow["payment_approval"].ToString();
                //#162 TAX TYPE -> System.String From objDataRow["TAX_TYPE"]
                objParameters[162] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[162]).Value = objDataRow["tax_type"].ToString();
                //#163 CREDIT TER APP REQ -> System.String From objDataRow["CREDIT_TER_APP_REQ"]
                objParameters[163] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[163]).Value = objDataRow["credit_ter_app_req"].ToString();
                //#164 BEFWD ID -> System.String From objDataRow["FORWARDER_ID"]
                objParameters[164] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[164]).Value = objDataRow["forwarder_id"].ToString();
                //#165 FORWARDER ADDRESS -> System.String From objDataRow["FORWARDER_ADDRESS"]
                objParameters[165] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[165]).Value = objDataRow["forwarder_address"].ToString();
                //#166 ACCOUNT NO -> System.String From objDataRow["ACCOUNT_NO"]
                objParameters[166] = new OracleParameter("p_account_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[166]).Value = objDataRow["account_no"].ToString();
                //#167 INSTRUCTION -> System.String From objDataRow["INSTRUCTION"]
                objParameters[167] = new OracleParameter("p_instruction", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[167]).Value = objDataRow["instruction"].ToString();
                //#168 DPA NO -> System.String From objDataRow["DPA_NO"]
                objParameters[168] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[168]).Value = objDataRow["dpa_no"].ToString();
                //#169 PRICE LMT APP REQ -> System.String From objDataRow["PRICE_LMT_APP_REQ"]
                objParameters[169] = new OracleParameter("p_price_lmt_app_req", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[169]).Value = objDataRow["price_lmt_app_req"].ToString();
                //#170 COST CENTER -> System.String From objDataRow["COST_CENTER"]
                objParameters[170] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[170]).Value = objDataRow["cost_center"].ToString();
                //#171 CHANNEL -> System.String From objDataRow["CHANNEL"]
                objParameters[171] = new OracleParameter("p_channel", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[171]).Value = objDataRow["channel"].ToString();
                //#172 COST APPROVAL REASON -> System.String From objDataRow["COST_APPROVAL_REASON"]
                objParameters[172] = new OracleParameter("p_cost_approval_reason", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[172]).Value = objDataRow["cost_approval_reason"].ToString();
                //#173 COST APPROVAL REMARKS -> System.String From objDataRow["COST_APPROVAL_REMARKS"]
                objParameters[173] = new OracleParameter("p_cost_approval_remarks", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[173]).Value = objDataRow["cost_approval_remarks"].ToString();
                //#174 COST APPROVAL BY -> System.String From objDataRow["COST_APPROVAL_BY"]
                objParameters[174] = new OracleParameter("p_cost_approval_by", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[174]).Value = objDataRow["cost_approval_by"].ToString();
                //#175 FROM OPERATION HOURS -> System.String From objDataRow["FROM_OPERATION_HOURS"]
                objParameters[175] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[175]).Value = objDataRow["from_operation_hours"].ToString();
                //#176 TO OPERATION HOURS -> System.String From objDataRow["TO_OPERATION_HOURS"]
                objParameters[176] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[176]).Value = objDataRow["to_operation_hours"].ToString();
                //#177 FROM LUNCH TIME -> System.String From objDataRow["FROM_LUNCH_TIME"]
                objParameters[177] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[177]).Value = objDataRow["from_lunch_time"].ToString();
                //#178 TO LUNCH TIME -> System.String From objDataRow["TO_LUNCH_TIME"]
                objParameters[178] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[178]).Value = objDataRow["to_lunch_time"].ToString();
                //#179 PARTIAL DELIVERY ALLOWED -> System.String From objDataRow["PARTIAL_DELIVERY_ALLOWED"]
                objParameters[179] = new OracleParameter("p_partial_delivery_allowed", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[179]).Value = objDataRow["partial_delivery_allowed"].ToString();
                //#180 PO NO VALIDATION BY -> System.String From objDataRow["PO_NO_VALIDATION_BY"]
                objParameters[180] = new OracleParameter("p_po_no_validation_by", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[180]).Value = objDataRow["po_no_validation_by"].ToString();
                //#181 REPORT TITLE -> System.String From objDataRow["REPORT_TITLE"]
                objParameters[181] = new OracleParameter("p_report_title", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[181]).Value = objDataRow["report_title"].ToString();
                //#182 DELIVER -> System.String From objDataRow["DELIVER"]
                objParameters[182] = new OracleParameter("p_deliver", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[182]).Value = objDataRow["deliver"].ToString();
                //#183 CUST NAME -> System.String From objDataRow["CUST_NAME"]
                objParameters[183] = new OracleParameter("p_cust_name", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[183]).Value = objDataRow["cust_name"].ToString();
                //#184 REVISION NO -> System.String From objDataRow["REVISION_NO"]
                objParameters[184] = new OracleParameter("p_revision_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[184]).Value = objDataRow["revision_no"].ToString();
                //#185 BECUST ID -> System.String From objDataRow["BECUST_ID"]
                objParameters[185] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[185]).Value = objDataRow["becust_id"].ToString();
                //#186 FAX -> System.String From objDataRow["FACSIMILE"]
                objParameters[186] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[186]).Value = objDataRow["facsimile"].ToString();

                //#187 MODULE -> String Enter "SALES"
                objParameters[187] = new OracleParameter("g_module_name", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[187]).Value = "SALES";
                //#188 UPDATE ID -> String Enter "Y"
                objParameters[188] = new OracleParameter("p_update_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[188]).Value = "Y";
                //#189 ROWID -> System.String From objDataRow["ROWID"]
                objParameters[189] = new OracleParameter("p_rowid", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[189]).Value = objDataRow["rowid"].ToString();
                //#190 COMMIT -> String Enter "N"
                objParameters[190] = new OracleParameter("p_commit", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[190]).Value = "N";
                //#191 ERROR CODE -> String Enter Direction.Output
                objParameters[191] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                ((OracleParameter)objParameters[191]).Direction = ParameterDirection.Output;

                ((OracleParameter)objParameters[191]).Value = stringErrorCode;
                //#192 ERROR_MSG -> String Enter Direction.InputOutput
                objParameters[192] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[192]).Direction = ParameterDirection.InputOutput;

                ((OracleParameter)objParameters[192]).Value = stringErrorMsg;
                //#193 ERROR_DETAILS -> String Enter Direction.InputOutput
                objParameters[193] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[193]).Direction = ParameterDirection.InputOutput;

                ((OracleParameter)objParameters[193]).Value = stringErrorDetails;
                //#194 USE MODE -> String From objDataRow["DML_INDICATOR"]
                objParameters[194] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);

                ((OracleParameter)objParameters[194]).Value = objDataRow["dml_indicator"].ToString();
                //#195 ID -> System.String From stringPrimaryID
                objParameters[195] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                ((OracleParameter)objParameters[195]).Direction = ParameterDirection.Output;

                ((OracleParameter)objParameters[195]).Value = stringPrimaryID;

                /*Return Parameters: 1*/

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                ((OracleParameter)objParameters[0]).Direction = ParameterDirection.ReturnValue;

                // Reached only when every conversion and both slot helpers have succeeded.
                // stringOutputResult is set to null, so on success the caller gets null there, not
                // an empty array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objParameters;
            }
            catch (Exception objException)
            {
                // Any exception while building reports through the helper and returns null.
                // Examples are a missing column, a non-numeric amount, or a stringInfo with fewer
                // than two entries. The save method then returns the status the helper set.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        //#3, PBL013342_OrderQtnItemsR1V1
        public OracleParameter[] PBL013342_OrderQtnItemsR1V1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Item rows go to a different procedure, whose name is returned the same way as in the
            // header builder. Unlike the header, p_ordqtn_id is always the row's own ordqtn_id, so
            // the save method must already have replaced any client header id before it calls
            // here.
            stringCommandText = "PBL0134D2.ORDER_QUOTATION_ITEMS";

            OracleParameter[] objParameters;

            try
            {
                // 183 slots: the return value at 0 and 182 numbered slots. Slots 36 to 50 and 54
                // to 59 are not set in this method and are left to the helper calls below.
                objParameters = new OracleParameter[183];

                /* Input Parameters: 182*/

                //#1 BE ID -> System.String From stringInfo[1]
                objParameters[1] = new OracleParameter("p_ordqtn_be_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[1]).Value = stringInfo[1];

                //#2 ORDQTN ID -> System.String From objDataRow["ORDQTN_ID"] || Manual
                objParameters[2] = new OracleParameter("p_ordqtn_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[2]).Value = objDataRow["ordqtn_id"].ToString();

                //#3 ORDQTNI ID -> System.String From objDataRow["ORDQTNI_ID"]
                objParameters[3] = new OracleParameter("p_ordqtni_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[3]).Value = objDataRow["ordqtni_id"].ToString();

                //#4 REQUEST DATE-> System.DateTime From objDataRow["REQUEST_DATE"]
                objParameters[4] = new OracleParameter("p_request_date", OracleDbType.Date);
                // request_date uses the same null-or-convert rule as the header dates. A failed
                // conversion ends the builder with null.
                if (objDataRow["request_date"].ToString() == "")
                    ((OracleParameter)objParameters[4]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[4]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["request_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#5 SCHEDULE DATE-> System.DateTime From objDataRow["SCHEDULE_DATE"]
                objParameters[5] = new OracleParameter("p_schedule_date", OracleDbType.Date);
                // schedule_date: empty gives null; otherwise the text is converted.
                if (objDataRow["schedule_date"].ToString() == "")
                    ((OracleParameter)objParameters[5]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[5]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["schedule_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#6 BEI ID -> System.String From objDataRow["BEI_ID"]
                objParameters[6] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[6]).Value = objDataRow["bei_id"].ToString();
                //#7 BEIQT ID -> System.String From objDataRow["BEIQT_ID"]
                objParameters[7] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[7]).Value = objDataRow["beiqt_id"].ToString();
                //#8 BEREV ID -> System.String From objDataRow["BEREV_ID"]
                objParameters[8] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[8]).Value = objDataRow["berev_id"].ToString();

                //#9 LOT NO -> System.String From objDataRow["LOT_NO"]
                objParameters[9] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[9]).Value = objDataRow["lot_no"].ToString();
                //#10 BATCH NO -> System.String From objDataRow["BATCH_NO"]
                objParameters[10] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[10]).Value = objDataRow["batch_no"].ToString();
                //#11 BASE UOM ID -> System.String From objDataRow["BASE_UOM_ID"]
                objParameters[11] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[11]).Value = objDataRow["base_uom_id"].ToString();
                //#12 UOM FORMULA -> System.String From objDataRow["UOM_FORMULA"]
                objParameters[12] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[12]).Value = objDataRow["uom_formula"].ToString();
                //#13 UOM QTY -> System.Double From objDataRow["UOM_QTY"]
                objParameters[13] = new OracleParameter("p_uom_qty", OracleDbType.Double);
                if (objDataRow["uom_qty"].ToString() == "")
                    ((OracleParameter)objParameters[13]).Value = null;
                else
                    ((OracleParameter)objParameters[13]).Value = Convert.ToDouble(objDataRow["uom_qty"].ToString());

                //#14 QTY ORDERED -> System.Double From objDataRow["QTY_ORDERED"]
                objParameters[14] = new OracleParameter("p_qty_ordered", OracleDbType.Double);
                if (objDataRow["qty_ordered"].ToString() == "")
                    ((OracleParameter)objParameters[14]).Value = null;
                else
                    ((OracleParameter)objParameters[14]).Value = Convert.ToDouble(objDataRow["qty_ordered"].ToString());

                //#15 QTY PROCESSED -> System.Double From objDataRow["QTY_PROCESSED"]
                objParameters[15] = new OracleParameter("p_qty_processed", OracleDbType.Double);
                if (objDataRow["qty_processed"].ToString() == "")
                    ((OracleParameter)objParameters[15]).Value = null;
                else
                    ((OracleParameter)objParameters[15]).Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());

                //#16 QTY CANCELLED -> System.Double From objDataRow["QTY_CANCELLED"]
                objParameters[16] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);
                if (objDataRow["qty_cancelled"].ToString() == "")
                    ((OracleParameter)objParameters[16]).Value = null;
                else
                    ((OracleParameter)objParameters[16]).Value = Convert.ToDouble(objDataRow["qty_cancelled"].ToString());

                //#17 QTY BALANCE -> System.Double From objDataRow["QTY_BALANCE"]
                objParameters[17] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                // qty_balance is sent as given. It is not computed here from qty_ordered,
                // qty_processed or qty_cancelled.
                if (objDataRow["qty_balance"].ToString() == "")
                    ((OracleParameter)objParameters[17]).Value = null;
                else
                    ((OracleParameter)objParameters[17]).Value = Convert.ToDouble(objDataRow["qty_balance"].ToString());

                //#18 QTY AVAILABLE -> System.Double From objDataRow["QTY_AVAILABLE"]
                objParameters[18] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString() == "")
                    ((OracleParameter)objParameters[18]).Value = null;
                else
                    ((OracleParameter)objParameters[18]).Value = Convert.ToDouble(objDataRow["qty_available"].ToString());

                //#19 EXT TRANS BE ID -> System.String From objDataRow["EXT_TRANS_BE_ID"]
                objParameters[19] = new OracleParameter("p_ext_trans_be_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[19]).Value = objDataRow["ext_trans_be_id"].ToString();
                //#20 EXT TRANS ID 1 -> System.String From objDataRow["EXT_TRANS_ID_1"]
                objParameters[20] = new OracleParameter("p_ext_trans_id_1", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[20]).Value = objDataRow["ext_trans_id_1"].ToString();
                //#21 EXT TRANS ID 2 -> System.String From objDataRow["EXT_TRANS_ID_2"]
                objParameters[21] = new OracleParameter("p_ext_trans_id_2", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[21]).Value = objDataRow["ext_trans_id_2"].ToString();
                //#22 TRANS STATUS -> System.String From objDataRow["TRANS_STATUS"]
                objParameters[22] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[22]).Value = objDataRow["trans_status"].ToString();
                //#23 SERIAL NO -> System.String From objDataRow["SERIAL_NO"]
                objParameters[23] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[23]).Value = objDataRow["serial_no"].ToString();
                //#24 BESERPO ID -> System.String From objDataRow["BESERPO_ID"]
                objParameters[24] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[24]).Value = objDataRow["beserpo_id"].ToString();
                //#25 SR ID -> System.String From objDataRow["SR_ID"]
                objParameters[25] = new OracleParameter("p_sr_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[25]).Value = objDataRow["sr_id"].ToString();
                //#26 SRI ID -> System.String From objDataRow["SRI_ID"]
                objParameters[26] = new OracleParameter("p_sri_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[26]).Value = objDataRow["sri_id"].ToString();
                //#27 BEPRIM ID -> System.String From objDataRow["BEPRIM_ID"]
                objParameters[27] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[27]).Value = objDataRow["beprim_id"].ToString();
                //#28 ISN ID -> System.String From objDataRow["ISN_ID"]
                objParameters[28] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[28]).Value = objDataRow["isn_id"].ToString();
                //#29 GROSS WEIGHT -> System.Double From objDataRow["GROSS_WEIGHT"]
                objParameters[29] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                // The weights and dimensions are each read from their own column and sent as null
                // when empty.
                if (objDataRow["gross_weight"].ToString() == "")
                    ((OracleParameter)objParameters[29]).Value = null;
                else
                    ((OracleParameter)objParameters[29]).Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());

                //#30 NET WEIGHT -> System.Double From objDataRow["NET_WEIGHT"]
                objParameters[30] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString() == "")
                    ((OracleParameter)objParameters[30]).Value = null;
                else
                    ((OracleParameter)objParameters[30]).Value = Convert.ToDouble(objDataRow["net_weight"].ToString());

                //#31 VOLUME -> System.Double From objDataRow["VOLUME"]
                objParameters[31] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString() == "")
                    ((OracleParameter)objParameters[31]).Value = null;
                else
                    ((OracleParameter)objParameters[31]).Value = Convert.ToDouble(objDataRow["volume"].ToString());

                //#32 UNIT PRICE -> System.Double From objDataRow["UNIT_PRICE"]
                objParameters[32] = new OracleParameter("p_unit_price", OracleDbType.Double);
                // unit_price is sent as the row holds it. No price or amount in this builder is
                // derived from another column.
                if (objDataRow["unit_price"].ToString() == "")
                    ((OracleParameter)objParameters[32]).Value = null;
                else
                    ((OracleParameter)objParameters[32]).Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                //#33 REMARKS -> System.String From objDataRow["REMARKS"]
                objParameters[33] = new OracleParameter("p_remarks", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[33]).Value = objDataRow["remarks"].ToString();
                //#34 DESCRIPTION -> System.String From objDataRow["DESCRIPTION"]
                objParameters[34] = new OracleParameter("p_description", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[34]).Value = objDataRow["description"].ToString();
                //#35 QTY PICK -> System.Double From objDataRow["QTY_PICK"]
                objParameters[35] = new OracleParameter("p_qty_pick", OracleDbType.Double);
                if (objDataRow["qty_pick"].ToString() == "")
                    ((OracleParameter)objParameters[35]).Value = null;
                else
                    ((OracleParameter)objParameters[35]).Value = Convert.ToDouble(objDataRow["qty_pick"].ToString());

                // Slots 36 to 50 are not set by this method. ReferenceFieldInfo receives the
                // array, the row and the start index 36, and the next slot assigned here is 51.
                objCommonFunction.ReferenceFieldInfo(36, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                //#51 DEL MARK -> System.String From objDataRow["DELMARK"]
                objParameters[51] = new OracleParameter("p_delmark", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[51]).Value = objDataRow["delmark"].ToString();
                //#52 GW STATUS -> String Enter "UNSEND"
                objParameters[52] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[52]).Value = "UNSEND";
                //#53 DATA SOURCE -> String Enter "APPLICATION"
                objParameters[53] = new OracleParameter("p_data_source", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[53]).Value = "APPLICATION";

                // Slots 54 to 59 are not set in this method. AuditTrialInfoP gets the start index
                // 54, and the assignments here resume at 60.
                objCommonFunction.AuditTrialInfoP(54, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                //#60 BEUOM ID -> System.String From objDataRow["TRANS_UOM_ID"]
                objParameters[60] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[60]).Value = objDataRow["trans_uom_id"].ToString();
                //#61 CV RATE -> System.Double From objDataRow["CV_RATE"]
                objParameters[61] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                // cv_rate: empty gives null; any other text is parsed with the current culture.
                if (objDataRow["cv_rate"].ToString() == "")
                    ((OracleParameter)objParameters[61]).Value = null;
                else
                    ((OracleParameter)objParameters[61]).Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());

                //#62 BL NO -> System.String From objDataRow["BL_NO"]
                objParameters[62] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[62]).Value = objDataRow["bl_no"].ToString();
                //#63 INVOICE NO -> System.String From objDataRow["INVOICE_NO"]
                objParameters[63] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[63]).Value = objDataRow["invoice_no"].ToString();
                //#64 BONDED LOT NO -> System.String From objDataRow["BONDED_LOT_NO"]
                objParameters[64] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[64]).Value = objDataRow["bonded_lot_no"].ToString();
                //#65 CONTAINER NO -> System.String From objDataRow["CONTAINER_NO"]
                objParameters[65] = new OracleParameter("p_container_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[65]).Value = objDataRow["container_no"].ToString();
                //#66 VESSEL NAME -> System.String From objDataRow["VESSEL_NAME"]
                objParameters[66] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[66]).Value = objDataRow["vessel_name"].ToString();
                //#67 INV ATTR 1 -> System.String From objDataRow["INV_ATTR_1"]
                objParameters[67] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[67]).Value = objDataRow["inv_attr_1"].ToString();
                //#68 INV ATTR 2 -> System.String From objDataRow["INV_ATTR_2"]
                objParameters[68] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[68]).Value = objDataRow["inv_attr_2"].ToString();
                //#69 INV ATTR 3 -> System.String From objDataRow["INV_ATTR_3"]
                objParameters[69] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[69]).Value = objDataRow["inv_attr_3"].ToString();
                //#70 BECOLOR ID -> System.String From objDataRow["COLOR_ID"]
                objParameters[70] = new OracleParameter("p_color_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[70]).Value = objDataRow["color_id"].ToString();
                //#71 QTY 2 -> System.Double From objDataRow["QTY_2"]
                objParameters[71] = new OracleParameter("p_qty_2", OracleDbType.Double);
                // qty_2: empty gives null; "4" becomes 4.0.
                if (objDataRow["qty_2"].ToString() == "")
                    ((OracleParameter)objParameters[71]).Value = null;
                else
                    ((OracleParameter)objParameters[71]).Value = Convert.ToDouble(objDataRow["qty_2"].ToString());

                //#72 BEUOM ID -> System.String From objDataRow["VOLUME_UOM_ID"]
                objParameters[72] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[72]).Value = objDataRow["volume_uom_id"].ToString();
                //#73 WEIGHT UOM ID -> System.String From objDataRow["WEIGHT_UOM_ID"]
                objParameters[73] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[73]).Value = objDataRow["weight_uom_id"].ToString();
                //#74 TARE WEIGHT -> System.Double From objDataRow["TARE_WEIGHT"]
                objParameters[74] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                // tare_weight follows the other weights: null when empty.
                if (objDataRow["tare_weight"].ToString() == "")
                    ((OracleParameter)objParameters[74]).Value = null;
                else
                    ((OracleParameter)objParameters[74]).Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());

                //#75 APPROVAL STATUS -> System.String From objDataRow["APPROVAL_STATUS"]
                objParameters[75] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[75]).Value = objDataRow["approval_status"].ToString();
                //#76 ARCHIVE DATE -> System.DateTime From objDataRow["ARCHIVE_DATE"]
                objParameters[76] = new OracleParameter("p_archive_date", OracleDbType.Date);
                // archive_date: the same date rule as in the header builder.
                if (objDataRow["archive_date"].ToString() == "")
                    ((OracleParameter)objParameters[76]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[76]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#77 ARCHIVE METHOD -> System.String From objDataRow["ARCHIVE_METHOD"]
                objParameters[77] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[77]).Value = objDataRow["archive_method"].ToString();
                //#78 ARCHIVE REMARKS -> System.String From objDataRow["ARCHIVE_REMARKS"]
                objParameters[78] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[78]).Value = objDataRow["archive_remarks"].ToString();
                //#79 ARCHIVE STATUS -> System.String From objDataRow["ARCHIVE_STATUS"]
                objParameters[79] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[79]).Value = objDataRow["archive_status"].ToString();
                //#80 BECBA ID -> System.String From objDataRow["BECBA_ID"]
                objParameters[80] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[80]).Value = objDataRow["becba_id"].ToString();
                //#81 BECDA ID -> System.String From objDataRow["BECDA_ID"]
                objParameters[81] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[81]).Value = objDataRow["becda_id"].ToString();
                //#82 BECOMM ID -> System.String From objDataRow["BECOMM_ID"]
                objParameters[82] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[82]).Value = objDataRow["becomm_id"].ToString();
                //#83 BECTY ID -> System.String From objDataRow["BECTY_ID"]
                objParameters[83] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[83]).Value = objDataRow["becty_id"].ToString();
                //#84 BECTY ID 1 -> System.String From objDataRow["BECTY_ID_1"]
                objParameters[84] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[84]).Value = objDataRow["becty_id_1"].ToString();
                //#85 BECUR ID -> System.String From objDataRow["BECUR_ID"]
                objParameters[85] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[85]).Value = objDataRow["becur_id"].ToString();
                //#86 BECUS ID -> System.String From objDataRow["BECUS_ID"]
                objParameters[86] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[86]).Value = objDataRow["becus_id"].ToString();
                //#87 BEDC ID -> System.String From objDataRow["BEDC_ID"]
                objParameters[87] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[87]).Value = objDataRow["bedc_id"].ToString();
                //#88 BEDISM ID -> System.String From objDataRow["BEDISM_ID"]
                objParameters[88] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[88]).Value = objDataRow["bedism_id"].ToString();
                //#89 BEO ID -> System.String From objDataRow["BEO_ID"]
                objParameters[89] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[89]).Value = objDataRow["beo_id"].ToString();
                //#90 BESLOC ID -> System.String From objDataRow["BESLOC_ID"]
                objParameters[90] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[90]).Value = objDataRow["besloc_id"].ToString();
                //#91 BESP ID -> System.String From objDataRow["BESP_ID"]
                objParameters[91] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[91]).Value = objDataRow["besp_id"].ToString();
                //#92 BESUP ID -> System.String From objDataRow["BESUP_ID"]
                objParameters[92] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[92]).Value = objDataRow["besup_id"].ToString();
                //#93 BEZON ID -> System.String From objDataRow["BEZON_ID"]
                objParameters[93] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[93]).Value = objDataRow["bezon_id"].ToString();
                //#94 CHECK DEGIT -> System.String From objDataRow["CHECK_DEGIT"]
                objParameters[94] = new OracleParameter("p_check_degit", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[94]).Value = objDataRow["check_degit"].ToString();
                //#95 COMM AMT -> System.Double From objDataRow["COMM_AMT"]
                objParameters[95] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                // The item comm_amt is null when empty, while the header builder sends an empty
                // comm_amt as 0. The same blank field therefore reaches the two procedures
                // differently.
                if (objDataRow["comm_amt"].ToString() == "")
                    ((OracleParameter)objParameters[95]).Value = null;
                else
                    ((OracleParameter)objParameters[95]).Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());

                //#96 DELIVERY ADDRESS -> System.String From objDataRow["DELIVERY_ADDRESS"]
                objParameters[96] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[96]).Value = objDataRow["delivery_address"].ToString();
                //#97 DELIVERY CITY -> System.String From objDataRow["DELIVERY_CITY"]
                objParameters[97] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[97]).Value = objDataRow["delivery_city"].ToString();
                //#98 DELIVERY DATE -> System.DateTime From objDataRow["DELIVERY_DATE"]
                objParameters[98] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                // delivery_date on the item is converted on its own and is not taken from the
                // header's delivery_date.
                if (objDataRow["delivery_date"].ToString() == "")
                    ((OracleParameter)objParameters[98]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[98]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#99 DELIVERY NAME -> System.String From objDataRow["DELIVERY_NAME"]
                objParameters[99] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[99]).Value = objDataRow["delivery_name"].ToString();
                //#100 DELIVERY TELEPHONE -> System.String From objDataRow["DELIVERY_TELEPHONE"]
                objParameters[100] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[100]).Value = objDataRow["delivery_telephone"].ToString();
                //#101 DELIVERY ZIP CODE -> System.String From objDataRow["DELIVERY_ZIP_CODE"]
                objParameters[101] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[101]).Value = objDataRow["delivery_zip_code"].ToString();
                //#102 DISC AMT -> System.Double From objDataRow["DISC_AMT"]
                objParameters[102] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                // disc_amt on an item is null when empty, where the header sends 0.
                if (objDataRow["disc_amt"].ToString() == "")
                    ((OracleParameter)objParameters[102]).Value = null;
                else
                    ((OracleParameter)objParameters[102]).Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());

                //#103 DUE DATE-> System.DateTime From objDataRow["DUE_DATE"]
                objParameters[103] = new OracleParameter("p_due_date", OracleDbType.Date);
                // due_date: empty gives null; otherwise the text is converted.
                if (objDataRow["due_date"].ToString() == "")
                    ((OracleParameter)objParameters[103]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[103]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#104 EXPECTED DELIVERY DATE -> System.DateTime From objDataRow["EXPECTED_DELIVERY_DATE"]
                objParameters[104] = new OracleParameter("p_expected_delivery_date", OracleDbType.Date);
                // expected_delivery_date: the same rule, with an early null return on failure.
                if (objDataRow["expected_delivery_date"].ToString() == "")
                    ((OracleParameter)objParameters[104]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[104]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["expected_delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#105 EXPIRY DATE -> System.DateTime From objDataRow["EXPIRY_DATE"]
                objParameters[105] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                // expiry_date: empty gives null; a failed conversion ends the builder.
                if (objDataRow["expiry_date"].ToString() == "")
                    ((OracleParameter)objParameters[105]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[105]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#106 EXRATE -> System.Double From objDataRow["EXRATE"]
                objParameters[106] = new OracleParameter("p_exrate", OracleDbType.Double);
                // exrate on the item is read from the item row, not from the header.
                if (objDataRow["exrate"].ToString() == "")
                    ((OracleParameter)objParameters[106]).Value = null;
                else
                    ((OracleParameter)objParameters[106]).Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                //#107 EXT SYS REF BE ID -> System.String From objDataRow["EXT_SYS_REF_BE_ID"]
                objParameters[107] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[107]).Value = objDataRow["ext_sys_ref_be_id"].ToString();
                //#108 EXT SYS REF DATE-> System.DateTime From objDataRow["EXT_SYS_REF_DATE"]
                objParameters[108] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                // ext_sys_ref_date: the same date rule as in the header builder.
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    ((OracleParameter)objParameters[108]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[108]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#109 EXT SYS REF NO -> System.String From objDataRow["EXT_SYS_REF_NO"]
                objParameters[109] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[109]).Value = objDataRow["ext_sys_ref_no"].ToString();
                //#110 GROSS AMT -> System.Double From objDataRow["GROSS_AMT"]
                objParameters[110] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                // gross_amt: null when empty, unlike the header, which sends 0.
                if (objDataRow["gross_amt"].ToString() == "")
                    ((OracleParameter)objParameters[110]).Value = null;
                else
                    ((OracleParameter)objParameters[110]).Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());

                //#111 HEIGHT -> System.Double From objDataRow["HEIGHT"]
                objParameters[111] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString() == "")
                    ((OracleParameter)objParameters[111]).Value = null;
                else
                    ((OracleParameter)objParameters[111]).Value = Convert.ToDouble(objDataRow["height"].ToString());

                //#112 INTERNAL REF NO -> System.String From objDataRow["INTERNAL_REF_NO"]
                objParameters[112] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[112]).Value = objDataRow["internal_ref_no"].ToString();
                //#113 LENGTH -> System.Double From objDataRow["LENGTH"]
                objParameters[113] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString() == "")
                    ((OracleParameter)objParameters[113]).Value = null;
                else
                    ((OracleParameter)objParameters[113]).Value = Convert.ToDouble(objDataRow["length"].ToString());

                //#114 LOCAL AMT -> System.Double From objDataRow["LOCAL_AMT"]
                objParameters[114] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() == "")
                    ((OracleParameter)objParameters[114]).Value = null;
                else
                    ((OracleParameter)objParameters[114]).Value = Convert.ToDouble(objDataRow["local_amt"].ToString());

                //#115 MAINTENANCE DATE-> System.DateTime From objDataRow["MAINTENANCE_DATE"]
                objParameters[115] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                // maintenance_date: empty gives null; otherwise the text is converted.
                if (objDataRow["maintenance_date"].ToString() == "")
                    ((OracleParameter)objParameters[115]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[115]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#116 MFG DATE-> System.DateTime From objDataRow["MFG_DATE"]
                objParameters[116] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                // mfg_date: the same rule, returning null on a failed conversion.
                if (objDataRow["mfg_date"].ToString() == "")
                    ((OracleParameter)objParameters[116]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[116]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#117 NET AMT -> System.Double From objDataRow["NET_AMT"]
                objParameters[117] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                    ((OracleParameter)objParameters[117]).Value = null;
                else
                    ((OracleParameter)objParameters[117]).Value = Convert.ToDouble(objDataRow["net_amt"].ToString());

                //#118 ORDER SELECTION -> System.String From objDataRow["ORDER_SELECTION"]
                objParameters[118] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[118]).Value = objDataRow["order_selection"].ToString();
                //#119 PROCESS DATE-> System.DateTime From objDataRow["PROCESS_DATE"]
                objParameters[119] = new OracleParameter("p_process_date", OracleDbType.Date);
                // process_date: the same rule as in the header builder.
                if (objDataRow["process_date"].ToString() == "")
                    ((OracleParameter)objParameters[119]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[119]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#120 QTY DELIVERED -> System.Double From objDataRow["QTY_DELIVERED"]
                objParameters[120] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString() == "")
                    ((OracleParameter)objParameters[120]).Value = null;
                else
                    ((OracleParameter)objParameters[120]).Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());

                //#121 QTY INVOICED -> System.Double From objDataRow["QTY_INVOICED"]
                objParameters[121] = new OracleParameter("p_qty_invoiced", OracleDbType.Double);
                if (objDataRow["qty_invoiced"].ToString() == "")
                    ((OracleParameter)objParameters[121]).Value = null;
                else
                    ((OracleParameter)objParameters[121]).Value = Convert.ToDouble(objDataRow["qty_invoiced"].ToString());

                //#122 QTY MFG -> System.Double From objDataRow["QTY_MFG"]
                objParameters[122] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString() == "")
                    ((OracleParameter)objParameters[122]).Value = null;
                else
                    ((OracleParameter)objParameters[122]).Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());

                //#123 QTY RETURNED -> System.Double From objDataRow["QTY_RETURNED"]
                objParameters[123] = new OracleParameter("p_qty_returned", OracleDbType.Double);
                if (objDataRow["qty_returned"].ToString() == "")
                    ((OracleParameter)objParameters[123]).Value = null;
                else
                    ((OracleParameter)objParameters[123]).Value = Convert.ToDouble(objDataRow["qty_returned"].ToString());

                //#124 SCHEDULE FLAG -> System.String From objDataRow["SCHEDULE_FLAG"]
                objParameters[124] = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[124]).Value = objDataRow["schedule_flag"].ToString();
                //#125 STOCK IN DATE-> System.DateTime From objDataRow["STOCK_IN_DATE"]
                objParameters[125] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                // stock_in_date: empty gives null; otherwise the text is converted.
                if (objDataRow["stock_in_date"].ToString() == "")
                    ((OracleParameter)objParameters[125]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[125]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#126 TAXABLE AMT -> System.Double From objDataRow["TAXABLE_AMT"]
                objParameters[126] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() == "")
                    ((OracleParameter)objParameters[126]).Value = null;
                else
                    ((OracleParameter)objParameters[126]).Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());

                //#127 TAX ALLOWED -> System.String From objDataRow["TAX_ALLOWED"]
                objParameters[127] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[127]).Value = objDataRow["tax_allowed"].ToString();
                //#128 TAX AMT -> System.Double From objDataRow["TAX_AMT"]
                objParameters[128] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                    ((OracleParameter)objParameters[128]).Value = null;
                else
                    ((OracleParameter)objParameters[128]).Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());

                //#129 TAX INCLUSIVE -> System.String From objDataRow["TAX_INCLUSIVE"]
                objParameters[129] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[129]).Value = objDataRow["tax_inclusive"].ToString();
                //#130 TOTAL AMT -> System.Double From objDataRow["TOTAL_AMT"]
                objParameters[130] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                    ((OracleParameter)objParameters[130]).Value = null;
                else
                    ((OracleParameter)objParameters[130]).Value = Convert.ToDouble(objDataRow["total_amt"].ToString());

                //#131 TRANS BE ID -> System.String From objDataRow["TRANS_BE_ID"]
                objParameters[131] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[131]).Value = objDataRow["trans_be_id"].ToString();
                //#132 TRANS DATE-> System.DateTime From objDataRow["TRANS_DATE"]
                objParameters[132] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // The item's own trans_date is converted here. The header's trans_date is not
                // consulted, so an item row sends whatever date it carries.
                if (objDataRow["trans_date"].ToString() == "")
                    ((OracleParameter)objParameters[132]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[132]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#133 TRANS ID 1 -> System.String From objDataRow["TRANS_ID_1"]
                objParameters[133] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[133]).Value = objDataRow["trans_id_1"].ToString();
                //#134 TRANS ID 2 -> System.String From objDataRow["TRANS_ID_2"]
                objParameters[134] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[134]).Value = objDataRow["trans_id_2"].ToString();
                //#135 TRANS MSG -> System.String From objDataRow["TRANS_MSG"]
                objParameters[135] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[135]).Value = objDataRow["trans_msg"].ToString();
                //#136 TRANS TYPE -> System.String From objDataRow["TRANS_TYPE"]
                objParameters[136] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[136]).Value = objDataRow["trans_type"].ToString();
                //#137 WIDTH -> System.Double From objDataRow["WIDTH"]
                objParameters[137] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString() == "")
                    ((OracleParameter)objParameters[137]).Value = null;
                else
                    ((OracleParameter)objParameters[137]).Value = Convert.ToDouble(objDataRow["width"].ToString());

                //#138 WO BE ID -> System.String From objDataRow["WO_BE_ID"]
                objParameters[138] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[138]).Value = objDataRow["wo_be_id"].ToString();
                //#139 WO ID -> System.String From objDataRow["WO_ID"]
                objParameters[139] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[139]).Value = objDataRow["wo_id"].ToString();
                //#140 BILLING CITY -> System.String From objDataRow["BILLING_CITY"]
                objParameters[140] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[140]).Value = objDataRow["billing_city"].ToString();
                //#141 BILLING NAME -> System.String From objDataRow["BILLING_NAME"]
                objParameters[141] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[141]).Value = objDataRow["billing_name"].ToString();
                //#142 BILLING TELEPHONE -> System.String From objDataRow["BILLING_TELEPHONE"]
                objParameters[142] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[142]).Value = objDataRow["billing_telephone"].ToString();
                //#143 BILLING ZIP CODE -> System.String From objDataRow["BILLING_ZIP_CODE"]
                objParameters[143] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[143]).Value = objDataRow["billing_zip_code"].ToString();
                //#144 RECEIPT NO -> System.String From objDataRow["RECEIPT_NO"]
                objParameters[144] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[144]).Value = objDataRow["receipt_no"].ToString();
                //#145 RECEIPT DATE-> System.DateTime From objDataRow["RECEIPT_DATE"]
                objParameters[145] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                // receipt_date: the same date rule as in the header builder.
                if (objDataRow["receipt_date"].ToString() == "")
                    ((OracleParameter)objParameters[145]).Value = null;
                else
                {
                    ((OracleParameter)objParameters[145]).Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //#146 RECEIPT TIME -> System.String From objDataRow["RECEIPT_TIME"]
                objParameters[146] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[146]).Value = objDataRow["receipt_time"].ToString();
                //#147 USR ID -> System.String From objDataRow["RECEIPT_USER_ID"]
                objParameters[147] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[147]).Value = objDataRow["receipt_user_id"].ToString();
                //#148 PASSPORT -> System.String From objDataRow["PASSPORT"]
                objParameters[148] = new OracleParameter("p_passport", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[148]).Value = objDataRow["passport"].ToString();
                //#149 FLIGHT NO -> System.String From objDataRow["FLIGHT_NO"]
                objParameters[149] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[149]).Value = objDataRow["flight_no"].ToString();
                //#150 NATIONALITY -> System.String From objDataRow["NATIONALITY"]
                objParameters[150] = new OracleParameter("p_nationality", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[150]).Value = objDataRow["nationality"].ToString();
                //#151 QTY RESERVED -> System.Double From objDataRow["QTY_RESERVED"]
                objParameters[151] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString() == "")
                    ((OracleParameter)objParameters[151]).Value = null;
                else
                    ((OracleParameter)objParameters[151]).Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());

                //#152 QTY MACHINE RECEIVED -> System.Double From objDataRow["QTY_MACHINE_RECEIVED"]
                objParameters[152] = new OracleParameter("p_qty_machine_received", OracleDbType.Double);
                if (objDataRow["qty_machine_received"].ToString() == "")
                    ((OracleParameter)objParameters[152]).Value = null;
                else
                    ((OracleParameter)objParameters[152]).Value = Convert.ToDouble(objDataRow["qty_machine_received"].ToString());

                //#153 QTY INV ALLOCATED -> System.Double From objDataRow["QTY_INV_ALLOCATED"]
                objParameters[153] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString() == "")
                    ((OracleParameter)objParameters[153]).Value = null;
                else
                    ((OracleParameter)objParameters[153]).Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());

                //#154 QTY TO -> System.Double From objDataRow["QTY_TO"]
                objParameters[154] = new OracleParameter("p_qty_to", OracleDbType.Double);
                if (objDataRow["qty_to"].ToString() == "")
                    ((OracleParameter)objParameters[154]).Value = null;
                else
                    ((OracleParameter)objParameters[154]).Value = Convert.ToDouble(objDataRow["qty_to"].ToString());

                //#155 QTY -> System.Double From objDataRow["QTY"]
                objParameters[155] = new OracleParameter("p_qty", OracleDbType.Double);
                // qty: empty gives null; "10" becomes 10.0.
                if (objDataRow["qty"].ToString() == "")
                    ((OracleParameter)objParameters[155]).Value = null;
                else
                    ((OracleParameter)objParameters[155]).Value = Convert.ToDouble(objDataRow["qty"].ToString());

                //#156 QTY ALLOCATED -> System.Double From objDataRow["QTY_ALLOCATED"]
                objParameters[156] = new OracleParameter("p_qty_allocated", OracleDbType.Double);
                if (objDataRow["qty_allocated"].ToString() == "")
                    ((OracleParameter)objParameters[156]).Value = null;
                else
                    ((OracleParameter)objParameters[156]).Value = Convert.ToDouble(objDataRow["qty_allocated"].ToString());

                //#157 TRANS ID 3 -> System.String From objDataRow["TRANS_ID_3"]
                objParameters[157] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[157]).Value = objDataRow["trans_id_3"].ToString();
                //#158 TRANS ID 4 -> System.String From objDataRow["TRANS_ID_4"]
                objParameters[158] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[158]).Value = objDataRow["trans_id_4"].ToString();
                //#159 TRANS ID 5 -> System.String From objDataRow["TRANS_ID_5"]
                objParameters[159] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[159]).Value = objDataRow["trans_id_5"].ToString();
                //#160 TRANS ID 6 -> System.String From objDataRow["TRANS_ID_6"]
                objParameters[160] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[160]).Value = objDataRow["trans_id_6"].ToString();
                //#161 TAX PCT -> System.Double From objDataRow["TAX_PCT"]
                objParameters[161] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                // tax_pct is sent as given and is not used to compute tax_amt here.
                if (objDataRow["tax_pct"].ToString() == "")
                    ((OracleParameter)objParameters[161]).Value = null;
                else
                    ((OracleParameter)objParameters[161]).Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());

                //#162 SELLING PRICE -> System.Double From objDataRow["SELLING_PRICE"]
                objParameters[162] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString() == "")
                    ((OracleParameter)objParameters[162]).Value = null;
                else
                    ((OracleParameter)objParameters[162]).Value = Convert.ToDouble(objDataRow["selling_price"].ToString());

                //#163 TRANSFER COST -> System.Double From objDataRow["TRANSFER_COST"]
                objParameters[163] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString() == "")
                    ((OracleParameter)objParameters[163]).Value = null;
                else
                    ((OracleParameter)objParameters[163]).Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());

                //#164 PO COST -> System.Double From objDataRow["PO_COST"]
                objParameters[164] = new OracleParameter("p_po_cost", OracleDbType.Double);
                if (objDataRow["po_cost"].ToString() == "")
                    ((OracleParameter)objParameters[164]).Value = null;
                else
                    ((OracleParameter)objParameters[164]).Value = Convert.ToDouble(objDataRow["po_cost"].ToString());

                //#165 FREIGHT COST -> System.Double From objDataRow["FREIGHT_COST"]
                objParameters[165] = new OracleParameter("p_freight_cost", OracleDbType.Double);
                if (objDataRow["freight_cost"].ToString() == "")
                    ((OracleParameter)objParameters[165]).Value = null;
                else
                    ((OracleParameter)objParameters[165]).Value = Convert.ToDouble(objDataRow["freight_cost"].ToString());

                //#166 DISC PCT -> System.Double From objDataRow["DISC_PCT"]
                objParameters[166] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                // disc_pct: null when empty, as in the header builder.
                if (objDataRow["disc_pct"].ToString() == "")
                    ((OracleParameter)objParameters[166]).Value = null;
                else
                    ((OracleParameter)objParameters[166]).Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());

                //#167 DISC METHODS -> System.String From objDataRow["DISC_METHODS"]
                objParameters[167] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[167]).Value = objDataRow["disc_methods"].ToString();
                //#168 BARCODE -> System.String From objDataRow["BARCODE"]
                objParameters[168] = new OracleParameter("p_barcode", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[168]).Value = objDataRow["barcode"].ToString();
                //#169 DPA NO -> System.String From objDataRow["DPA_NO"]
                objParameters[169] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[169]).Value = objDataRow["dpa_no"].ToString();
                //#170 DPA PRICE -> System.Double From objDataRow["DPA_PRICE"]
                objParameters[170] = new OracleParameter("p_dpa_price", OracleDbType.Double);
                if (objDataRow["dpa_price"].ToString() == "")
                    ((OracleParameter)objParameters[170]).Value = null;
                else
                    ((OracleParameter)objParameters[170]).Value = Convert.ToDouble(objDataRow["dpa_price"].ToString());

                //#171 S NO -> System.String From objDataRow["S_NO"]
                objParameters[171] = new OracleParameter("p_s_no", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[171]).Value = objDataRow["s_no"].ToString();
                //#172 COST CENTER -> System.String From objDataRow["COST_CENTER"]
                objParameters[172] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[172]).Value = objDataRow["cost_center"].ToString();
                //#173 SHARED PRICING FLAG -> System.String From objDataRow["SHARED_PRICING_FLAG"]
                objParameters[173] = new OracleParameter("p_shared_pricing_flag", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[173]).Value = objDataRow["shared_pricing_flag"].ToString();

                //#174 MODULE -> String Enter "SALES"
                objParameters[174] = new OracleParameter("g_module_name", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[174]).Value = "SALES";
                //#175 UPDATE ID -> String Enter "Y"
                objParameters[175] = new OracleParameter("p_update_id", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[175]).Value = "Y";
                //#176 ROWID -> System.String From objDataRow["ROWID"]
                objParameters[176] = new OracleParameter("p_rowid", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[176]).Value = objDataRow["rowid"].ToString();
                //#177 COMMIT -> String Enter "N"
                objParameters[177] = new OracleParameter("p_commit", OracleDbType.Varchar2);

                ((OracleParameter)objParameters[177]).Value = "N";
                //#178 ERROR CODE -> String Enter Direction.Output
                objParameters[178] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                ((OracleParameter)objParameters[178]).Direction = ParameterDirection.Output;

                ((OracleParameter)objParameters[178]).Value = stringErrorCode;
                //#179 ERROR_MSG -> String Enter Direction.Output
                objParameters[179] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[179]).Direction = ParameterDirection.Output;

                ((OracleParameter)objParameters[179]).Value = stringErrorMsg;
                //#180 ERROR_DETAILS -> String Enter Direction.Output
                objParameters[180] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[180]).Direction = ParameterDirection.Output;

                ((OracleParameter)objParameters[180]).Value = stringErrorDetails;
                //#181 USE MODE -> String From objDataRow["DML_INDICATOR"]
                objParameters[181] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);

                ((OracleParameter)objParameters[181]).Value = objDataRow["dml_indicator"].ToString();
                //#182 ID -> System.String From stringPrimaryID
                objParameters[182] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                ((OracleParameter)objParameters[182]).Direction = ParameterDirection.Output;

                ((OracleParameter)objParameters[182]).Value = stringPrimaryID;


                /*Return Parameters: 1*/

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                ((OracleParameter)objParameters[0]).Direction = ParameterDirection.ReturnValue;

                // On success this sets the same pair of outs as the header builder: status
                // "SUCCESS" and a null output array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objParameters;
            }
            catch (Exception objException)
            {
                // Any exception while building reports through the helper and returns null, which
                // makes the save method return the helper's status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PKGL0134D1 - Order Quotation Get
        /// <summary>
        /// Fetches one page of header rows. The BE id from stringInfo[1], the filter text, the sort
        /// text and a record range go to the list procedure, and the total row count comes back
        /// through intTotal. Returns the DataSet from GetDataAdapter, or null when that call fails
        /// or anything throws; intTotal is 0 in both of those cases.
        /// </summary>
        public DataSet PBL0134D1_OrderQuotationsListsR1V1(string stringBetrnt_id, string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            // intTotal is set before the try, so the out parameter has a value on every exit,
            // including the early null return and the catch.
            intTotal = 0;
            DataSet objDataSet;

            try
            {
                // This empty DataSet is replaced by the one that GetDataAdapter returns.
                objDataSet = new DataSet();

                OracleParameter[] objParameters;
                // Nine slots, all used. Unlike the other arrays in this class, slot 0 here holds
                // an input, p_ord_be_id, and no return-value parameter is declared.
                objParameters = new OracleParameter[9];

                // GetDataAdapter is given only the parameters, so the command name and type it
                // needs come from these manager fields. They stay set until a later method changes
                // them.
                objODBManager._stringCommand = "PBL0134D1.GET_ORDER_QTN_LIST";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameters[0] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[0]).Value = stringInfo[1];

                objParameters[1] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[1]).Value = stringBetrnt_id;

                // intRecordFrom and intRecordTo are sent unchanged. This method does not check
                // that from is below to or that either one is positive.
                objParameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                ((OracleParameter)objParameters[2]).Value = intRecordFrom;

                objParameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                ((OracleParameter)objParameters[3]).Value = intRecordTo;

                // stringExpression and stringOrderBy are passed as text, exactly as received.
                objParameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[4]).Value = stringExpression;

                objParameters[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[5]).Value = stringOrderBy;

                // p_count is marked as output; its value is read back after the call to fill
                // intTotal.
                objParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                ((OracleParameter)objParameters[6]).Direction = ParameterDirection.Output;
                ((OracleParameter)objParameters[6]).Value = intTotal;

                objParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                ((OracleParameter)objParameters[7]).Direction = ParameterDirection.Output;

                objParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[8]).Direction = ParameterDirection.InputOutput;
                ((OracleParameter)objParameters[8]).Value = stringErrorMsg;


                // On a status other than "SUCCESS", the method returns null and intTotal stays 0,
                // because p_count is read only after this check.
                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Reads the count from the output parameter's text. Text that does not parse as an
                // Int32 makes TryParse set intTotal to 0. A null Value makes ToString throw, and
                // the catch returns null. Example: a Value whose text is "245" gives intTotal =
                // 245.
                Int32.TryParse(((OracleParameter)objParameters[6]).Value.ToString(), out intTotal);

                objParameters = null;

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
                // The return value is taken from objDataSet before finally runs, so setting the
                // local to null here does not affect what the caller receives.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Loads one header and its items: stringID goes to p_ord_id, stringBetrnt_id goes to
        /// p_betrnt_id, and two cursors come back. The save method calls this with the first header
        /// row's ORDQTN_ID and "OUT". It then renames Tables[0] and Tables[1] of the result, so it
        /// expects at least two tables in that order.
        /// </summary>
        public DataSet PBL0134D1_OrderQuotationsLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Replaced by the GetDataAdapter result; on failure, null is returned instead.
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PBL0134D1.GET_ORDER_QTN_ALL";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParameters;
                // Ten slots: the return value at 0, then the ids, two cursors, the module constant
                // and three error parameters.
                objParameters = new OracleParameter[10];

                objParameters[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[1]).Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[2]).Value = stringID;

                objParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[3]).Value = stringBetrnt_id;

                // The two cursor outputs are declared in this order, p_cursor first and p_cursor_1
                // second. The save method depends on the order of the resulting tables when it
                // renames them to t1 and t2.
                objParameters[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                ((OracleParameter)objParameters[4]).Direction = ParameterDirection.Output;

                objParameters[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                ((OracleParameter)objParameters[5]).Direction = ParameterDirection.Output;

                // The same "SALES" module constant that both builders send.
                objParameters[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[6]).Value = "SALES";

                // Unlike the builders, the error code here is InputOutput. Its starting value is
                // the null field.
                objParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                ((OracleParameter)objParameters[7]).Direction = ParameterDirection.InputOutput;
                ((OracleParameter)objParameters[7]).Value = stringErrorCode;

                objParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[8]).Direction = ParameterDirection.InputOutput;
                ((OracleParameter)objParameters[8]).Value = stringErrorMsg;

                objParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[9]).Direction = ParameterDirection.InputOutput;
                ((OracleParameter)objParameters[9]).Value = stringErrorDetails;

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                ((OracleParameter)objParameters[0]).Direction = ParameterDirection.ReturnValue;


                // The tables come back as GetDataAdapter builds them; null is returned on a status
                // other than "SUCCESS".
                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objParameters = null;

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
                // Setting the local to null here does not affect the DataSet already being
                // returned.
                objDataSet = null;
            }
        }
        #endregion
        #endregion  PBL0134

        #region PKGL0504 - Order Quotation Detail
        #region PKLO0504B4 - Process ORD QTN To SO
        /// <summary>
        /// Runs a procedure on one record id and customer inside its own connection and
        /// transaction, and commits only when ConfirmData reports success. Returns the status text
        /// and sets stringReturnID from p_ret_id when the procedure gives a usable value. Returns
        /// null on any failure or exception, with stringReturnID left empty.
        /// </summary>
        public String PKLO0504B4_ProcessOrderQtnR1V1(string stringID, string stringCustomer, string[] stringInfo, out string stringReturnID, out String stringStatus, out string[] stringOutputResult)
        {
            // The output array and stringReturnID are set before the try, so both out parameters
            // have values on every exit.
            stringOutputResult = new string[3];

            OracleTransaction objOraTransaction;
            OracleParameter[] objParameters;
            DataSet objDataSet = new DataSet();
            stringReturnID = String.Empty;

            try
            {
                // The connection is opened and the transaction begun before any parameter is
                // built. A failed date conversion below therefore returns with an uncommitted
                // transaction, which the finally block passes to DisposeConnection along with the
                // connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Commit is called on this transaction only after ConfirmData succeeds; no other
                // path commits it.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // The command and its type are stored on the shared manager for ConfirmData, which
                // receives only the parameters.
                objODBManager._stringCommand = "PKWM0908A0.process_ord_qtn_to_so";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twenty slots: the return value at 0, inputs 1 to 15, the p_ret_id output at 16,
                // and three error parameters at 17 to 19.
                objParameters = new OracleParameter[20];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[1]).Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[2]).Value = stringID;

                objParameters[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[3]).Value = stringCustomer;

                // The GW status and data source constants match those the two builders send.
                objParameters[4] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[4]).Value = "UNSEND";

                objParameters[5] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[5]).Value = "APPLICATION";

                // stringInfo[3] goes to the *_at parameters and stringInfo[2] to the *_by
                // parameters, here and in the status and copy methods. stringInfo[1] is the BE id
                // everywhere in this class.
                objParameters[6] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[6]).Value = stringInfo[3];

                objParameters[7] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[7]).Value = stringInfo[2];

                // DateTime.Now is turned into text with the current culture and then passed to
                // ConvertToOracleDate, which has to read that format back. The created and
                // modified times come from two separate calls, so they can differ by the time
                // between them.
                objParameters[8] = new OracleParameter("g_created_on", OracleDbType.Date);
                ((OracleParameter)objParameters[8]).Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameters[9] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[9]).Value = stringInfo[3];

                objParameters[10] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[10]).Value = stringInfo[2];

                objParameters[11] = new OracleParameter("g_modified_on", OracleDbType.Date);
                ((OracleParameter)objParameters[11]).Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameters[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[12]).Value = "SALES";

                // p_update_id "Y" and p_commit "N" are the same constants the builders send. The
                // commit here is the explicit Commit after ConfirmData.
                objParameters[13] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[13]).Value = "Y";

                // p_rowid is sent as null.
                objParameters[14] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[14]).Value = null;

                objParameters[15] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[15]).Value = "N";

                // p_ret_id can return up to 950 characters. The stringReturnID given as its Value
                // is String.Empty at this point.
                objParameters[16] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 950);
                ((OracleParameter)objParameters[16]).Direction = ParameterDirection.Output;

                ((OracleParameter)objParameters[16]).Value = stringReturnID;

                objParameters[17] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                ((OracleParameter)objParameters[17]).Direction = ParameterDirection.InputOutput;

                ((OracleParameter)objParameters[17]).Value = stringErrorCode;

                objParameters[18] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[18]).Direction = ParameterDirection.InputOutput;

                ((OracleParameter)objParameters[18]).Value = stringErrorMsg;

                objParameters[19] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[19]).Direction = ParameterDirection.InputOutput;

                ((OracleParameter)objParameters[19]).Value = stringErrorDetails;

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                ((OracleParameter)objParameters[0]).Direction = ParameterDirection.ReturnValue;

                // ConfirmData runs the stored command with this array. Only its status decides
                // whether Commit happens.
                objODBManager.ConfirmData(objParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                ((OracleTransaction)objOraTransaction).Commit();

                // Read after Commit. A null Value, or one whose text is "null", leaves
                // stringReturnID as String.Empty. Any other text is copied, so a p_ret_id of "X9"
                // becomes stringReturnID "X9".
                if (stringStatus == "SUCCESS" && ((OracleParameter)objParameters[16]).Value != null && ((OracleParameter)objParameters[16]).Value.ToString() != "null")
                {
                    stringReturnID = ((OracleParameter)objParameters[16]).Value.ToString();
                }

                // stringStatus is always "SUCCESS" here, since every other outcome has already
                // returned.
                return stringStatus;
            }
            catch (NullReferenceException objException)
            {
                // Both catch clauses do the same thing: the helper reports the exception, and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns after a failed OpenConnection,
                // date conversion or ConfirmData. DisposeConnection is therefore called whether or
                // not Commit happened.
                objOraTransaction = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion PKLO0504B4
        #endregion

        #region PBL0207
        #region PKLO0207A0 - Un-Approve Order Quotation
        /// <summary>
        /// Sends a status, remarks, a reason and a price book id for one record to a procedure, and
        /// returns the text of p_ret_id. Returns null if the date conversion or the save fails, or
        /// if anything throws. It opens no connection or transaction of its own and goes through
        /// SaveData, using the command stored on the manager.
        /// </summary>
        public string PKLO0207A0_UpdateProcessStatusR1V1(String stringId, String stringProcessStatus, String stringApprovalRemarks, String stringApprovalReason, String stringPriceBookID, string[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objODBManager._stringCommand = "PKLO0207A0.update_order_qtn_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParameters;
                // Fourteen slots: the return value at 0, inputs at 1 to 9, the p_ret_id output at
                // 10, and error parameters at 11 to 13.
                objParameters = new OracleParameter[14];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[1]).Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_ordqtn_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[2]).Value = stringId;
                objParameters[3] = new OracleParameter("p_status", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[3]).Value = stringProcessStatus;
                objParameters[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[4]).Value = stringInfo[3];
                objParameters[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[5]).Value = stringInfo[2];
                // The modification time is the current time passed through ConvertToOracleDate. A
                // failure returns null before SaveData is reached.
                objParameters[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                ((OracleParameter)objParameters[6]).Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParameters[7] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[7]).Value = stringApprovalRemarks;
                objParameters[8] = new OracleParameter("p_approval_reasons", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[8]).Value = stringApprovalReason;
                objParameters[9] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[9]).Value = stringPriceBookID;
                // p_ret_id can return up to 4000 characters and gets no starting value.
                objParameters[10] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[10]).Direction = ParameterDirection.Output;
                objParameters[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                ((OracleParameter)objParameters[11]).Direction = ParameterDirection.InputOutput;
                ((OracleParameter)objParameters[11]).Value = stringErrorCode;
                objParameters[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[12]).Direction = ParameterDirection.InputOutput;
                ((OracleParameter)objParameters[12]).Value = stringErrorMsg;
                objParameters[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[13]).Direction = ParameterDirection.InputOutput;
                ((OracleParameter)objParameters[13]).Value = stringErrorDetails;
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                ((OracleParameter)objParameters[0]).Direction = ParameterDirection.ReturnValue;

                // This SaveData overload takes only the parameters and stringInfo, so the command
                // comes from the manager fields set at the top. Only stringStatus decides whether
                // the id is read.
                String stringResult = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Convert.ToString returns String.Empty for a null or DBNull Value. A procedure
                // that leaves p_ret_id unset therefore yields "" here rather than an exception.
                return Convert.ToString(((OracleParameter)objParameters[10]).Value);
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
        #endregion PKLO0207A0

        #region PKLO0207A1 - Copy Order Quotation For Customer
        /// <summary>
        /// Passes a record id, a from customer and a to customer to a copy procedure, and returns
        /// the text of p_ret_id. Returns null when the modification date conversion or SaveData
        /// fails, or when anything throws.
        /// </summary>
        public string PKLO0207A1_CopyQtnOrderForCustomerR1V1(String stringQtnID, String stringFromCustomer, String stringToCustomer, string[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objODBManager._stringCommand = "PKLO0207A1.copy_order_qtn_for_customer";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParameters;
                // Twelve slots: the return value at 0, inputs 1 to 7, p_ret_id at 8, and error
                // parameters 9 to 11.
                objParameters = new OracleParameter[12];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[1]).Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[2]).Value = stringQtnID;
                objParameters[3] = new OracleParameter("p_from_becus_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[3]).Value = stringFromCustomer;
                objParameters[4] = new OracleParameter("to_becus_id", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[4]).Value = stringToCustomer;

                objParameters[5] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[5]).Value = stringInfo[3];
                objParameters[6] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                ((OracleParameter)objParameters[6]).Value = stringInfo[2];
                objParameters[7] = new OracleParameter("g_modified_on", OracleDbType.Date);
                ((OracleParameter)objParameters[7]).Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParameters[8] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[8]).Direction = ParameterDirection.Output;
                objParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                ((OracleParameter)objParameters[9]).Direction = ParameterDirection.InputOutput;
                ((OracleParameter)objParameters[9]).Value = stringErrorCode;
                objParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[10]).Direction = ParameterDirection.InputOutput;
                ((OracleParameter)objParameters[10]).Value = stringErrorMsg;
                objParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                ((OracleParameter)objParameters[11]).Direction = ParameterDirection.InputOutput;
                ((OracleParameter)objParameters[11]).Value = stringErrorDetails;
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                ((OracleParameter)objParameters[0]).Direction = ParameterDirection.ReturnValue;

                // The command and its type come from the fields set at the top of this method;
                // only the status is checked afterwards.
                String stringResult = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Unlike the status method, ToString is called on Value directly. If Value were
                // null, this throws, and the catch returns null instead of an empty string.
                return ((OracleParameter)objParameters[8]).Value.ToString();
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
        #endregion PKLO0207A1
        #endregion
    }
}
