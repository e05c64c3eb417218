/*
 * Builds the parameter set for the packing-list header procedure and saves a whole packing list
 * (header, items and item details) inside one database transaction. The save method merges the
 * caller's dataset over a default dataset, and loads the stored record first when the header is
 * not an insert. It then walks tables t1, t2 and t3 in that order, builds parameters for each
 * marked row and hands them to objODBManager. Header inserts map the row's PAL_ID to the key the
 * save returns, and inserted child rows are rewritten to that key. Any status other than SUCCESS
 * stops the work.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales {

    public partial class clsPackingList {

        /// <summary>
        /// Returns 94 parameters for PLO0901A0.packing_lists, or null when a step fails;
        /// stringStatus and stringOutputResult then hold what that step reported. Slot 0 is the
        /// return value and is filled last, input fields follow in procedure order, and slots 89 to
        /// 93 carry the error and key parameters.
        /// </summary>
        public OracleParameter[] PLO0901A0_PackingListR1V20(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
            stringCommandText = "PLO0901A0.packing_lists";
            // Assigned up front so the out argument has a value on every path; each helper call
            // below replaces it through its own out argument, and success sets it to null at the
            // end.
            stringOutputResult = new string[3];
            try {
                // No explicit line writes slots 56 to 70 or 74 to 79; those two ranges are handed
                // to helper calls together with their start index.
                OracleParameter[] objOraPara = new OracleParameter[94];
                objOraPara[1] = new OracleParameter("p_pal_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is passed through unchanged; a shorter array throws
                // IndexOutOfRangeException, which the catch turns into a null result.
                objOraPara[1].Value = stringInfo[1];
                objOraPara[2] = new OracleParameter("p_pal_id", OracleDbType.Varchar2);
                // Inserts get a fresh key from GenerateSequences, which is given trans_date; every
                // other indicator reuses the row's pal_id. The generated key goes only into this
                // parameter, so the row keeps its own PAL_ID, which the save method later uses as
                // the lookup key for its ID map.
                if (objDataRow["dml_indicator"].ToString() == "I") {
                    objOraPara[2].Value = objCommonFunction.GenerateSequences("PAL", "PAL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    // A failed sequence call returns null and leaves the callee's status in
                    // stringStatus.
                    if (!(stringStatus == "SUCCESS"))
                        return null;
                }
                else
                    objOraPara[2].Value = objDataRow["pal_id"].ToString();
                objOraPara[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["betrnt_id"].ToString();
                objOraPara[4] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraPara[4].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOraPara[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // An empty trans_date is sent as null; any other text must convert through
                // ConvertToOracleDate, and a failed conversion stops the build. The same pattern
                // repeats for print_date, archive_date, ext_sys_ref_date and confirm_date.
                if (objDataRow["trans_date"].ToString() == "") {
                    objOraPara[5].Value = null;
                }
                else {
                    objOraPara[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (!(stringStatus == "SUCCESS"))
                        return null;
                }
                objOraPara[6] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraPara[6].Value = objDataRow["trans_type"].ToString();
                objOraPara[7] = new OracleParameter("p_prepared_by", OracleDbType.Varchar2);
                objOraPara[7].Value = objDataRow["prepared_by"].ToString();
                objOraPara[8] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOraPara[8].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOraPara[9] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                objOraPara[9].Value = objDataRow["print_status"].ToString();
                objOraPara[10] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraPara[10].Value = objDataRow["trans_status"].ToString();
                objOraPara[11] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOraPara[11].Value = objDataRow["process_status"].ToString();
                objOraPara[12] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOraPara[12].Value = objDataRow["besp_id"].ToString();
                objOraPara[13] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOraPara[13].Value = objDataRow["besup_id"].ToString();
                objOraPara[14] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                objOraPara[14].Value = objDataRow["betra_id"].ToString();
                objOraPara[15] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraPara[15].Value = objDataRow["becty_id"].ToString();
                objOraPara[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraPara[16].Value = objDataRow["becur_id"].ToString();
                objOraPara[17] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraPara[17].Value = objDataRow["becus_id"].ToString();
                objOraPara[18] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOraPara[18].Value = objDataRow["beo_id"].ToString();
                objOraPara[19] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                objOraPara[19].Value = objDataRow["bepf_id"].ToString();
                objOraPara[20] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraPara[20].Value = objDataRow["remarks"].ToString();
                objOraPara[21] = new OracleParameter("p_internal_ref", OracleDbType.Varchar2);
                objOraPara[21].Value = objDataRow["internal_ref"].ToString();
                objOraPara[22] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objOraPara[22].Value = objDataRow["ext_sys_ref_no"].ToString();
                objOraPara[23] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "") {
                    objOraPara[23].Value = null;
                }
                else {
                    objOraPara[23].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (!(stringStatus == "SUCCESS"))
                        return null;
                }
                objOraPara[24] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                objOraPara[24].Value = objDataRow["printed_by"].ToString();
                objOraPara[25] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objOraPara[25].Value = objDataRow["trans_msg"].ToString();
                objOraPara[26] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "") {
                    objOraPara[26].Value = null;
                }
                else {
                    objOraPara[26].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (!(stringStatus == "SUCCESS"))
                        return null;
                }
                objOraPara[27] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objOraPara[27].Value = objDataRow["archive_status"].ToString();
                objOraPara[28] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objOraPara[28].Value = objDataRow["archive_remarks"].ToString();
                objOraPara[29] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objOraPara[29].Value = objDataRow["archive_method"].ToString();
                objOraPara[30] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                objOraPara[30].Value = objDataRow["posted"].ToString();
                objOraPara[31] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objOraPara[31].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objOraPara[32] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objOraPara[32].Value = objDataRow["wo_id"].ToString();
                objOraPara[33] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objOraPara[33].Value = objDataRow["wo_be_id"].ToString();
                objOraPara[34] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraPara[34].Value = objDataRow["bedc_id"].ToString();
                objOraPara[35] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOraPara[35].Value = objDataRow["delivery_address"].ToString();
                objOraPara[36] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objOraPara[36].Value = objDataRow["delivery_name"].ToString();
                objOraPara[37] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objOraPara[37].Value = objDataRow["delivery_telephone"].ToString();
                objOraPara[38] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objOraPara[38].Value = objDataRow["delivery_city"].ToString();
                objOraPara[39] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objOraPara[39].Value = objDataRow["delivery_zip_code"].ToString();
                objOraPara[40] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOraPara[40].Value = objDataRow["billing_address"].ToString();
                objOraPara[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objOraPara[41].Value = objDataRow["billing_name"].ToString();
                objOraPara[42] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                objOraPara[42].Value = objDataRow["billing_city"].ToString();
                objOraPara[43] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                objOraPara[43].Value = objDataRow["billing_zip_code"].ToString();
                objOraPara[44] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                objOraPara[44].Value = objDataRow["billing_telephone"].ToString();
                objOraPara[45] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objOraPara[45].Value = objDataRow["becda_id"].ToString();
                objOraPara[46] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objOraPara[46].Value = objDataRow["becba_id"].ToString();
                objOraPara[47] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                objOraPara[47].Value = objDataRow["betrnt_id_1"].ToString();
                objOraPara[48] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                objOraPara[48].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                objOraPara[49] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "") {
                    objOraPara[49].Value = null;
                }
                else {
                    objOraPara[49].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (!(stringStatus == "SUCCESS"))
                        return null;
                }
                objOraPara[50] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOraPara[50].Value = objDataRow["becty_id_1"].ToString();
                objOraPara[51] = new OracleParameter("p_viconnect_status", OracleDbType.Varchar2);
                objOraPara[51].Value = objDataRow["viconnect_status"].ToString();
                objOraPara[52] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOraPara[52].Value = objDataRow["document_attached"].ToString();
                objOraPara[53] = new OracleParameter("p_email_ack_status", OracleDbType.Varchar2);
                objOraPara[53].Value = objDataRow["email_ack_status"].ToString();
                objOraPara[54] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() == "") {
                    objOraPara[54].Value = null;
                }
                else {
                    objOraPara[54].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (!(stringStatus == "SUCCESS"))
                        return null;
                }
                objOraPara[55] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objOraPara[55].Value = objDataRow["dep_id"].ToString();
                // ReferenceFieldInfo receives the row, stringInfo and the array, and starts
                // writing at 56; the next explicit slot is 71. A failure stops the build like any
                // other step.
                objCommonFunction.ReferenceFieldInfo(56, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (!(stringStatus == "SUCCESS"))
                    return null;
                objOraPara[71] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Fixed literals rather than row values: p_delmark is always Y and g_data_source
                // is always APPLICATION for parameters built here.
                objOraPara[71].Value = "Y";
                objOraPara[72] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[72].Value = objDataRow["gw_status"].ToString();
                objOraPara[73] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraPara[73].Value = "APPLICATION";
                // AuditTrialInfo starts at slot 74 and the code resumes at 80, which leaves it
                // slots 74 to 79. Its status is checked the same way.
                objCommonFunction.AuditTrialInfo(74, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (!(stringStatus == "SUCCESS"))
                    return null;
                objOraPara[80] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                objOraPara[80].Value = objDataRow["forwarder_id"].ToString();
                objOraPara[81] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                objOraPara[81].Value = objDataRow["forwarder_address"].ToString();

                objOraPara[82] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objOraPara[82].Value = objDataRow["account_no"].ToString();
                objOraPara[83] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOraPara[83].Value = objDataRow["instruction"].ToString();
                objOraPara[84] = new OracleParameter("p_transfer_id", OracleDbType.Varchar2);
                objOraPara[84].Value = objDataRow["transfer_id"].ToString();
                objOraPara[85] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name, p_update_id and p_commit are constants. p_commit is sent as N,
                // and the save method calls Commit on its own transaction after every row has been
                // saved.
                objOraPara[85].Value = "OPERATION";
                objOraPara[86] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[86].Value = "Y";
                objOraPara[87] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid is read from the row for inserts too, so the column must exist even when
                // it is empty; a missing column throws and ends in the catch.
                objOraPara[87].Value = objDataRow["rowid"].ToString();
                objOraPara[88] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[88].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000. They
                // are seeded from the members stringErrorCode, stringErrorMsg and
                // stringErrorDetails, so the procedure can write its error text back into them.
                objOraPara[89] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[89].Direction = ParameterDirection.InputOutput;
                objOraPara[89].Value = stringErrorCode;
                objOraPara[90] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[90].Direction = ParameterDirection.InputOutput;
                objOraPara[90].Value = stringErrorMsg;
                objOraPara[91] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[91].Direction = ParameterDirection.InputOutput;
                objOraPara[91].Value = stringErrorDetails;
                objOraPara[92] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraPara[92].Value = objDataRow["dml_indicator"].ToString();
                // Output-only with size 50; its starting value is the current stringPrimaryID
                // member, which SaveData in the save method also writes through its out argument.
                objOraPara[93] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOraPara[93].Direction = ParameterDirection.Output;
                objOraPara[93].Value = stringPrimaryID;
                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;

                // Success clears stringOutputResult to null. The failure paths instead leave
                // whatever the failing helper set.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraPara;
            }
            catch (Exception exc) {
                // Any exception, including a missing column or a bad exrate, goes to
                // objCommonFunction.Exception, which sets both out arguments; the method then
                // returns null.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally {
            }
        }

        /// <summary>
        /// Saves one packing list and returns the final stringStatus, or null when an exception is
        /// caught. On success stringOutputResult holds one entry: the key from the last header
        /// insert, or an empty string when no header row was inserted.
        /// </summary>
        public string PLO0901_PackingListManipulationR1V21(DataSet objDataset, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {
            // Maps each inserted header row's own PAL_ID to the key SaveData handed back.
            // NameValueCollection returns null for an unknown key, and a repeated key yields all
            // its values joined by commas.
            NameValueCollection objGeneratedID = new NameValueCollection();
            string stringLastPrimaryID = string.Empty;
            string stringCommandType;
            string stringSaveStatus = string.Empty;
            stringOutputResult = new string[3];
            bool blnFirstTimeFound = true;
            // Turns true after the first header insert and gates the PAL_ID rewrite of inserted
            // child rows.
            bool blnRequiredID = false;

            OracleTransaction oraTransaction;
            DataRow objDataRow;
            // Stays null for inserts; for other indicators it holds the stored record, which is
            // passed to UpdatedRow for U rows.
            DataSet objDatasetPrevious = null;

            try {
                // Only the first t1 row decides whether the stored record is loaded. Rows[0]
                // requires t1 to exist and hold a row; otherwise the exception handler returns
                // null.
                if (objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I") {
                    objDatasetPrevious = PLO0901A1_PackingListLastRecordR1V1(objDataset.Tables["t1"].Rows[0]["PAL_ID"].ToString(),
                                                                                   stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS") {
                        // The loaded tables are renamed by position to line up with the caller's
                        // t1, t2 and t3, so the load must return at least three tables.
                        objDatasetPrevious.Tables[0].TableName = "t1";
                        objDatasetPrevious.Tables[1].TableName = "t2";
                        objDatasetPrevious.Tables[2].TableName = "t3";
                        // The defaults are merged into the stored copy with
                        // MissingSchemaAction.Add, so columns that exist only in the defaults are
                        // added to it.
                        objDatasetPrevious.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Reset because the load call wrote its own results into the out argument.
                        stringOutputResult = new string[3];
                    }
                    else {
                        return stringStatus;
                    }
                }
                // Caller rows are merged over the defaults with preserveChanges false: incoming
                // values replace rows that match by primary key, and unmatched rows are added. The
                // loop below walks this merged set, not objDataset.
                objDatasetDefault.Merge(objDataset, false);

                // The connection is opened only after the stored record is loaded. The finally
                // block disposes it on every exit from the try.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // One transaction covers all three tables. Commit is reached only when every row
                // has saved, because each failure returns before it.
                oraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are visited by index, so the case numbers rely on t1, t2 and t3 sitting
                // at positions 0, 1 and 2. Header rows are saved before items and details, which
                // lets the children pick up the generated key. Any table past index 2 matches no
                // case and is skipped.
                for (int tableCount = 0; tableCount < objDatasetDefault.Tables.Count; tableCount++) {
                    if (objDatasetDefault.Tables[tableCount].Rows.Count > 0 && blnFirstTimeFound == true) {
                        for (int rowCount = 0; rowCount < objDatasetDefault.Tables[tableCount].Rows.Count; rowCount++) {
                            objDataRow = objDatasetDefault.Tables[tableCount].Rows[rowCount];
                            // Rows with an empty indicator are left untouched; only marked rows
                            // reach the database.
                            if (objDataRow["dml_indicator"].ToString() != "") {
                                switch (tableCount) {
                                    case 0: //t1
                                        #region t1
                                        if (objDataRow["dml_indicator"].ToString() == "U") {
                                            // UpdatedRow receives the caller's dataset, the stored
                                            // record and the row by ref, keyed on PAL_ID. It may
                                            // replace objDataRow, so the parameters below are
                                            // built from whatever row it leaves.
                                            objCommonFunction.UpdatedRow(objDataset, objDatasetPrevious, ref objDataRow, "t1", "PAL_ID",
                                                                         stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // stringCommandType receives the procedure name from the
                                        // builder and is passed straight to SaveData.
                                        objODBManager.OraclParameters = PLO0901A0_PackingListR1V20(objDataRow, stringInfo, out stringCommandType, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // Two statuses are checked: stringStatus from the call
                                        // itself and the string SaveData returns. Either one other
                                        // than SUCCESS ends the save with that value.
                                        stringSaveStatus = objODBManager.SaveData(stringCommandType, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringSaveStatus != "SUCCESS") {
                                            stringStatus = stringSaveStatus;
                                            return stringStatus;
                                        }

                                        // Worked case: a header inserted with PAL_ID TMP1 whose
                                        // save yields P100 maps TMP1 to P100, so later inserted
                                        // items and details carrying TMP1 are sent with P100.
                                        // stringLastPrimaryID keeps only the most recent header
                                        // key.
                                        if (objDataRow["dml_indicator"].ToString() == "I") {
                                            objGeneratedID.Add(objDataRow["PAL_ID"].ToString(), stringPrimaryID);
                                            stringLastPrimaryID = stringPrimaryID;
                                            blnFirstTimeFound = true;
                                            blnRequiredID = true;
                                        }
                                        #endregion
                                        break;
                                    case 1://t2
                                        #region t2
                                        if (objDataRow["dml_indicator"].ToString() == "U") {
                                            objCommonFunction.UpdatedRow(objDataset, objDatasetPrevious, ref objDataRow, "t2", "PALI_ID",
                                                                         stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Only inserted item rows are rewritten, and only after a
                                        // header insert. A PAL_ID with no mapping keeps its value,
                                        // and updated rows keep theirs.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnRequiredID == true) {
                                            string stringPrimaryKey = objDataRow["PAL_ID"].ToString();
                                            if (objGeneratedID[stringPrimaryKey] != null)
                                                objDataRow["PAL_ID"] = objGeneratedID[stringPrimaryKey];
                                        }

                                        // Item rows go through PLO0901A2_PackingListItemR1V21 and
                                        // are saved the same way as the header. The key SaveData
                                        // writes into stringPrimaryID here is not recorded in the
                                        // map.
                                        objODBManager.OraclParameters = PLO0901A2_PackingListItemR1V21(objDataRow, stringInfo, out stringCommandType, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        stringSaveStatus = objODBManager.SaveData(stringCommandType, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringSaveStatus != "SUCCESS") {
                                            stringStatus = stringSaveStatus;
                                            return stringStatus;
                                        }
                                        #endregion
                                        break;
                                    case 2: //t3
                                        #region t3
                                        if (objDataRow["dml_indicator"].ToString() == "U") {
                                            // Updated details are matched on PALID_ID; inserted
                                            // details take the header key the same way items do.
                                            objCommonFunction.UpdatedRow(objDataset, objDatasetPrevious, ref objDataRow, "t3", "PALID_ID",
                                                                         stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnRequiredID == true) {
                                            string stringPrimaryKey = objDataRow["PAL_ID"].ToString();
                                            if (objGeneratedID[stringPrimaryKey] != null)
                                                objDataRow["PAL_ID"] = objGeneratedID[stringPrimaryKey];
                                        }

                                        // Detail rows use PLO0901A8_PackingListItemDetailR1V21 and
                                        // go through the same two-status check.
                                        objODBManager.OraclParameters = PLO0901A8_PackingListItemDetailR1V21(objDataRow, stringInfo, out stringCommandType, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        stringSaveStatus = objODBManager.SaveData(stringCommandType, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringSaveStatus != "SUCCESS") {
                                            stringStatus = stringSaveStatus;
                                            return stringStatus;
                                        }
                                        #endregion
                                        break;
                                }
                            }
                        }
                    }
                }

                // Reached only when no row failed. The returned status is the last one set:
                // SUCCESS from the final save, or from OpenConnection when no row was marked.
                oraTransaction.Commit();
                string[] stringResults = new string[1];
                // The output becomes a one-element array holding the last generated header key.
                stringResults[0] = stringLastPrimaryID;
                stringOutputResult = stringResults;
                return stringStatus;
            }
            catch (InvalidOperationException excInvalidOperation) {
                // InvalidOperationException is handled like every other exception:
                // objCommonFunction.Exception fills the out arguments and the method returns null
                // rather than a status.
                objCommonFunction.Exception(stringInfo, excInvalidOperation, out stringStatus, out stringOutputResult);
                excInvalidOperation = null;
                return null;
            }
            catch (Exception exc) {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally {
                // Clearing these locals does not touch the caller's dataset. DisposeConnection
                // runs after every return inside the try, early failures included.
                objDataset = null;
                objDatasetPrevious = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

    }
}
