/*
 * Saves a packing list to Oracle in one transaction: a header table, an item table and an item
 * detail table, named t1, t2 and t3. PLO0901_PackingListManipulationR1V1 merges the client's
 * changed rows into a default dataset. It opens a connection and begins a transaction. It then
 * walks the tables in index order, so headers are saved before their children. For each row that
 * has a dml_indicator, a builder method returns the Oracle parameters and procedure name, which go
 * on the shared objODBManager before SaveData runs. When a header is inserted, its generated ID
 * replaces the client-side PAL_ID in later child rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsPackingList
    {
        #region Private Declaration
        /// <summary>
        /// Owns the connection, the OraclParameters slot read by SaveData and the connection
        /// disposal; the manipulation method and the parameter builders share this one instance.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Receives the ID reported by SaveData for each saved row, and is also passed as the
        /// initial value of the p_id output parameter.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// Passed as the initial values of the three InputOutput error parameters built in
        /// PLO0901A0_PackingListR1V1.
        /// </summary>
        private string stringErrorCode, stringErrorMsg, stringErrorDetails;
        /// <summary>
        /// Shared helper for row merging, ID sequences, date conversion, shared parameter blocks
        /// and exception reporting.
        /// </summary>
        clsCommonFunction objCommonFunction;    
        #endregion
        #region Public Constructor / Destructor
        /// <summary>
        /// Creates both helpers; every method below uses them, so they must exist before any call.
        /// </summary>
        public clsPackingList()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsPackingList()
        {
        } 
        #endregion

        #region COL0802:Packing List
        /// <summary>
        /// objDataset holds the client's rows, and objDatasetDefault is the dataset whose table
        /// order (0, 1, 2) drives the save. The out stringStatus is "SUCCESS" only when every step
        /// succeeded. On success, stringOutputResult is a one-element array holding the last
        /// generated header ID, or an empty string if no header was inserted. The return value is
        /// null after an exception, so callers must read stringStatus.
        /// </summary>
        public string  PLO0901_PackingListManipulationR1V1(
                        DataSet objDataset, DataSet objDatasetDefault, string[] stringInfo, 
                        out string stringStatus, out string[] stringOutputResult)
        {
            // Maps a client-side header PAL_ID to the ID generated on insert. For example, if
            // header "1" is inserted and SaveData reports "X", child rows with PAL_ID "1" are
            // rewritten to "X". Adding an existing key appends the value, and the indexer then
            // returns all of that key's values joined by commas.
            NameValueCollection objNameValue = new NameValueCollection();
            string stringTemp;
            string stringPrimaryIDValue = string.Empty;
            string stringPrimaryIDColumn, stringCommonFunctionStatus = string.Empty;
            stringOutputResult = new string[3];
            bool boolCheck = true;
            // Becomes true after the first header insert; child rows consult objNameValue only
            // after that.
            bool boolFlag = false;
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            int intCount, intCount1;
            DataSet objDatasetData = null;
            try
            {
                
                // Only the first header row is checked. When it is not marked "I", the stored record
                // for its PAL_ID is loaded into objDatasetData, which UpdatedRow later receives
                // for "U" rows. objDatasetData is filled only on this path.
                if (objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Loads the stored rows for the header's PAL_ID so UpdatedRow can compare them
                    // with the client's values. A failed load returns its status before any
                    // connection is opened.
                    objDatasetData = PLO0901A1_PackingListLastRecordR1V1(objDataset.Tables["t1"].Rows[0]["PAL_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The loaded tables are renamed so that UpdatedRow can find them by the
                        // names t1, t2 and t3, and so the merge below lines them up with the
                        // default dataset's tables.
                        objDatasetData.Tables[0].TableName = "t1";
                        objDatasetData.Tables[1].TableName = "t2";
                        objDatasetData.Tables[2].TableName = "t3";
                        // Brings the default dataset's tables and columns into the loaded data;
                        // MissingSchemaAction.Add creates whatever the loaded data lacks.
                        objDatasetData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Discards any output from the load so it cannot leak into the final
                        // result.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                
                // Incoming rows overwrite matching rows in the default dataset because
                // preserveChanges is false. Tables are matched by name, so the default dataset's
                // table order, not the client's, decides the save order.
                objDatasetDefault.Merge(objDataset, false);

                //Database Connection Open
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Every SaveData call below runs while this transaction is open on the manager's
                // connection.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDatasetDefault.Tables.Count; intCount++)
                {
                    // Tables with no rows are skipped.
                    if (objDatasetDefault.Tables[intCount].Rows.Count > 0 && boolCheck)
                    {

                        for (intCount1 = 0; intCount1 < objDatasetDefault.Tables[intCount].Rows.Count; intCount1++)
                        {
                            objDataRow = objDatasetDefault.Tables[intCount].Rows[intCount1];

                            // Rows whose dml_indicator is empty are neither inserted nor updated.
                            if (objDataRow["dml_indicator"].ToString() != "" && boolCheck)
                            {
                                
                                // The table index selects the builder: 0 is the header, 1 the item
                                // and 2 the item detail. Any table at index 3 or higher matches no
                                // case and is ignored.
                                switch (intCount)
                                {
                                    case 0: //T1
                                        
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            
                                            // Only update rows are passed through UpdatedRow,
                                            // keyed by PAL_ID. Because objDataRow is passed by
                                            // ref, the row saved below may be a different object
                                            // from the one read above.
                                            objCommonFunction.UpdatedRow(objDataset, objDatasetData, ref objDataRow, "t1", "PAL_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // The builder returns the parameter array and sets
                                        // stringTemp to the procedure name. SaveData then reads
                                        // the array from OraclParameters, so this assignment must
                                        // come first.
                                        objODBManager.OraclParameters = this.PLO0901A0_PackingListR1V1(objDataRow, stringInfo, out stringTemp, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // SaveData reports success twice: through its return value
                                        // and through the out stringStatus. Both are checked, and
                                        // either failure ends the method.
                                        stringCommonFunctionStatus = objODBManager.SaveData(stringTemp, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringCommonFunctionStatus != "SUCCESS")
                                        {
                                            stringStatus = stringCommonFunctionStatus;
                                            return stringStatus;
                                        }
                                        // Only inserted headers are recorded, because only they
                                        // receive a newly generated ID.
                                        if (objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValue.Add(objDataRow["PAL_ID"].ToString(), stringPrimaryID);
                                            // With several inserted headers, only the last ID is
                                            // kept and returned to the caller.
                                            stringPrimaryIDValue = stringPrimaryID;
                                            boolCheck = true;
                                            boolFlag = true;
                                        }
                                        break;
                                    
                                    case 1: //T2

                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            
                                            // Same merge as for headers, keyed by PALI_ID for item
                                            // rows.
                                            objCommonFunction.UpdatedRow(objDataset, objDatasetData, ref objDataRow, "t2", "PALI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Inserted item rows take the generated header ID. A
                                        // PAL_ID with no entry in the map, such as the ID of an
                                        // existing header, is left as it is.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolFlag)
                                        {
                                            stringPrimaryIDColumn = objDataRow["PAL_ID"].ToString();
                                            if ((objNameValue[stringPrimaryIDColumn] != null))
                                                objDataRow["PAL_ID"] = objNameValue[stringPrimaryIDColumn];
                                        }
                                        // Item parameters come from PLO0901A2_PackingListItemR1V1,
                                        // and are saved and checked the same way as headers.
                                        objODBManager.OraclParameters = this.PLO0901A2_PackingListItemR1V1(objDataRow, stringInfo, out stringTemp, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringCommonFunctionStatus = objODBManager.SaveData(stringTemp, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringCommonFunctionStatus != "SUCCESS")
                                        {
                                            stringStatus = stringCommonFunctionStatus;
                                            return stringStatus;
                                        }
                                        break;
                                    case 2: //T3

                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            
                                            // Detail rows are merged by PALID_ID.
                                            objCommonFunction.UpdatedRow(objDataset, objDatasetData, ref objDataRow, "t3", "PALID_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Inserted detail rows are re-parented exactly as item
                                        // rows are, through the same PAL_ID map.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolFlag)
                                        {
                                            stringPrimaryIDColumn = objDataRow["PAL_ID"].ToString();
                                            if ((objNameValue[stringPrimaryIDColumn] != null))
                                                objDataRow["PAL_ID"] = objNameValue[stringPrimaryIDColumn];
                                        }
                                        // Detail parameters come from
                                        // PLO0901A8_PackingListItemDetailR1V1, and are saved and
                                        // checked the same way as headers.
                                        objODBManager.OraclParameters = this.PLO0901A8_PackingListItemDetailR1V1(objDataRow, stringInfo, out stringTemp, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringCommonFunctionStatus = objODBManager.SaveData(stringTemp, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringCommonFunctionStatus != "SUCCESS")
                                        {
                                            stringStatus = stringCommonFunctionStatus;
                                            return stringStatus;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                // Commit is reached only after every processed row has saved with SUCCESS; each
                // early return leaves the method without reaching it.
                objOracleTransaction.Commit();
                // Replaces any earlier output with the generated header ID alone.
                stringOutputResult = new string[] { stringPrimaryIDValue };
                return stringStatus;
            }
            catch (InvalidOperationException Exception)
            {
                // The helper fills stringStatus and stringOutputResult from the exception; null is
                // returned in place of a status.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            catch (Exception Exception)
            {
                // Handles any other exception the same way as the InvalidOperationException case
                // above.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {
                objDataset = null;
                objDatasetData = null;
                // Runs on every path, including early returns and exceptions, so the connection is
                // always released here.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
//------------------------------------------------------------------------------------------------------------------------------------------------
        public OracleParameter[] PLO0901A0_PackingListR1V1( DataRow objDataRow,
                                string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name returned to the caller, which passes it on to SaveData.
            stringCommandText = "PLO0901A0.packing_lists";
            stringOutputResult = new string[3];
            try
            {
                // 93 slots, each filled at a fixed index. ReferenceFieldInfo and AuditTrialInfo
                // are given start indexes (56 and 74), and the explicit slots resume at 71 and 80.
                // Adding a parameter therefore means renumbering the slots after it, including
                // those start indexes.
                OracleParameter[] objOraclePara = new OracleParameter[93];
                    objOraclePara[1] = new OracleParameter("p_pal_be_id", OracleDbType.Varchar2);
                        // The header's business entity value is taken from element 1 of
                        // stringInfo, not from the row.
                        objOraclePara[1].Value = stringInfo[1];
                    objOraclePara[2] = new OracleParameter("p_pal_id", OracleDbType.Varchar2);
                    // An inserted header gets a new ID from GenerateSequences, which is passed the
                    // row's trans_date and the manager. Any other row keeps its own pal_id. A
                    // failed generation aborts with null.
                    if (objDataRow["dml_indicator"].ToString() == "I")
                    {
                        objOraclePara[2].Value = objCommonFunction.GenerateSequences("PAL", "PAL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        objOraclePara[2].Value = objDataRow["pal_id"].ToString();
                    objOraclePara[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                        objOraclePara[3].Value = objDataRow["betrnt_id"].ToString();
                    objOraclePara[4] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                        objOraclePara[4].Value = objDataRow["betrnt_betrn_id"].ToString();
                    objOraclePara[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                    // An empty date is sent as null. Otherwise it is converted by
                    // ConvertToOracleDate, and a failed conversion returns null with that status.
                    // The same pattern repeats for print_date, archive_date, ext_sys_ref_date and
                    // confirm_date.
                    if (objDataRow["trans_date"].ToString() == "")
                        objOraclePara[5].Value = null;
                    else
                    {
                        objOraclePara[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    objOraclePara[6] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                        objOraclePara[6].Value = objDataRow["trans_type"].ToString();
                    objOraclePara[7] = new OracleParameter("p_prepared_by", OracleDbType.Varchar2);
                        objOraclePara[7].Value = objDataRow["prepared_by"].ToString();
                    objOraclePara[8] = new OracleParameter("p_exrate", OracleDbType.Double);
                        objOraclePara[8].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                    objOraclePara[9] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                        objOraclePara[9].Value = objDataRow["print_status"].ToString();
                    objOraclePara[10] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                        objOraclePara[10].Value = objDataRow["trans_status"].ToString();
                    objOraclePara[11] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                        objOraclePara[11].Value = objDataRow["process_status"].ToString();
                    objOraclePara[12] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                        objOraclePara[12].Value = objDataRow["besp_id"].ToString();
                    objOraclePara[13] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                        objOraclePara[13].Value = objDataRow["besup_id"].ToString();
                    objOraclePara[14] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                        objOraclePara[14].Value = objDataRow["betra_id"].ToString();
                    objOraclePara[15] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                        objOraclePara[15].Value = objDataRow["becty_id"].ToString();
                    objOraclePara[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                        objOraclePara[16].Value = objDataRow["becur_id"].ToString();
                    objOraclePara[17] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                        objOraclePara[17].Value = objDataRow["becus_id"].ToString();
                    objOraclePara[18] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                        objOraclePara[18].Value = objDataRow["beo_id"].ToString();
                    objOraclePara[19] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2);
                        objOraclePara[19].Value = objDataRow["bepf_id"].ToString();
                    objOraclePara[20] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                        objOraclePara[20].Value = objDataRow["remarks"].ToString();
                    objOraclePara[21] = new OracleParameter("p_internal_ref", OracleDbType.Varchar2);
                        objOraclePara[21].Value = objDataRow["internal_ref"].ToString();
                    objOraclePara[22] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                        objOraclePara[22].Value = objDataRow["ext_sys_ref_no"].ToString();
                    objOraclePara[23] = new OracleParameter("p_print_date", OracleDbType.Date);
                    if (objDataRow["print_date"].ToString() == "")
                        objOraclePara[23].Value = null;
                    else
                    {
                        objOraclePara[23].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    objOraclePara[24] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                        objOraclePara[24].Value = objDataRow["printed_by"].ToString();
                    objOraclePara[25] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2); 
                        objOraclePara[25].Value = objDataRow["trans_msg"].ToString();
                    objOraclePara[26] = new OracleParameter("p_archive_date", OracleDbType.Date);
                    if (objDataRow["archive_date"].ToString() == "")
                        objOraclePara[26].Value = null;
                    else
                    {
                        objOraclePara[26].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    objOraclePara[27] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                        objOraclePara[27].Value = objDataRow["archive_status"].ToString();
                    objOraclePara[28] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                        objOraclePara[28].Value = objDataRow["archive_remarks"].ToString();
                    objOraclePara[29] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                        objOraclePara[29].Value = objDataRow["archive_method"].ToString();
                    objOraclePara[30] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                        objOraclePara[30].Value = objDataRow["posted"].ToString();
                    objOraclePara[31] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                        objOraclePara[31].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                    objOraclePara[32] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                        objOraclePara[32].Value = objDataRow["wo_id"].ToString();
                    objOraclePara[33] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                        objOraclePara[33].Value = objDataRow["wo_be_id"].ToString();
                    objOraclePara[34] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                        objOraclePara[34].Value = objDataRow["bedc_id"].ToString();
                    objOraclePara[35] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                        objOraclePara[35].Value = objDataRow["delivery_address"].ToString();
                    objOraclePara[36] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                        objOraclePara[36].Value = objDataRow["delivery_name"].ToString();
                    objOraclePara[37] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                        objOraclePara[37].Value = objDataRow["delivery_telephone"].ToString();
                    objOraclePara[38] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                        objOraclePara[38].Value = objDataRow["delivery_city"].ToString();
                    objOraclePara[39] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                        objOraclePara[39].Value = objDataRow["delivery_zip_code"].ToString();
                    objOraclePara[40] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                        objOraclePara[40].Value = objDataRow["billing_address"].ToString();
                    objOraclePara[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                        objOraclePara[41].Value = objDataRow["billing_name"].ToString();
                    objOraclePara[42] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                        objOraclePara[42].Value = objDataRow["billing_city"].ToString();
                    objOraclePara[43] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                        objOraclePara[43].Value = objDataRow["billing_zip_code"].ToString();
                    objOraclePara[44] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                        objOraclePara[44].Value = objDataRow["billing_telephone"].ToString();
                    objOraclePara[45] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                        objOraclePara[45].Value = objDataRow["becda_id"].ToString();
                    objOraclePara[46] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                        objOraclePara[46].Value = objDataRow["becba_id"].ToString();
                    objOraclePara[47] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                        objOraclePara[47].Value = objDataRow["betrnt_id_1"].ToString();
                    objOraclePara[48] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                        objOraclePara[48].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                    objOraclePara[49] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                    if (objDataRow["ext_sys_ref_date"].ToString() == "")
                        objOraclePara[49].Value = null;
                    else
                    {
                        objOraclePara[49].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    objOraclePara[50] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                        objOraclePara[50].Value = objDataRow["becty_id_1"].ToString();
                    objOraclePara[51] = new OracleParameter("p_viconnect_status", OracleDbType.Varchar2);
                        objOraclePara[51].Value = objDataRow["viconnect_status"].ToString();
                    objOraclePara[52] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                        objOraclePara[52].Value = objDataRow["document_attached"].ToString();
                    objOraclePara[53] = new OracleParameter("p_email_ack_status", OracleDbType.Varchar2);
                        objOraclePara[53].Value = objDataRow["email_ack_status"].ToString();
                    objOraclePara[54] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                    if (objDataRow["confirm_date"].ToString() == "")
                        objOraclePara[54].Value = null;
                    else
                    {
                        objOraclePara[54].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    objOraclePara[55] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                        objOraclePara[55].Value = objDataRow["dep_id"].ToString();
                    // Fills the reference-field slots starting at index 56; slot 71 is the next
                    // one this method sets itself.
                    objCommonFunction.ReferenceFieldInfo(56, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                    
                    objOraclePara[71] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                        // p_delmark, p_update_id, g_data_source and g_module_name are sent as
                        // fixed values, whatever the row contains.
                        objOraclePara[71].Value = "Y";
                    objOraclePara[72] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                        objOraclePara[72].Value = objDataRow["gw_status"].ToString();
                    objOraclePara[73] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                        objOraclePara[73].Value = "APPLICATION";
                    // Fills the audit slots starting at index 74; slot 80 is the next one set
                    // here.
                    objCommonFunction.AuditTrialInfo(74, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                    
                    objOraclePara[80] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                        objOraclePara[80].Value = objDataRow["forwarder_id"].ToString();
                    objOraclePara[81] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                        objOraclePara[81].Value = objDataRow["forwarder_address"].ToString();
                    objOraclePara[82] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                        objOraclePara[82].Value = objDataRow["account_no"].ToString();
                    objOraclePara[83] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                        objOraclePara[83].Value = objDataRow["instruction"].ToString();

                    
                    objOraclePara[84] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                        objOraclePara[84].Value = "OPERATION";
                    objOraclePara[85] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                        objOraclePara[85].Value = "Y";
                    objOraclePara[86] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                        // The row's rowid value is passed along with it.
                        objOraclePara[86].Value = objDataRow["rowid"].ToString();
                    objOraclePara[87] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                        // The procedure is passed "N" for p_commit; the commit is done by the
                        // caller's transaction after all rows are saved.
                        objOraclePara[87].Value = "N";
                    // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so
                    // the procedure can write messages up to those lengths back into them.
                    objOraclePara[88] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                        objOraclePara[88].Direction = ParameterDirection.InputOutput;
                        objOraclePara[88].Value = stringErrorCode;
                    objOraclePara[89] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                        objOraclePara[89].Direction = ParameterDirection.InputOutput;
                        objOraclePara[89].Value = stringErrorMsg;
                    objOraclePara[90] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                        objOraclePara[90].Direction = ParameterDirection.InputOutput;
                        objOraclePara[90].Value = stringErrorDetails;
                    objOraclePara[91] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                        // The dml_indicator travels to the procedure as a single character.
                        objOraclePara[91].Value = objDataRow["dml_indicator"].ToString();
                    objOraclePara[92] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                        // p_id is an output parameter of size 50, so any ID the procedure returns
                        // here fits within 50 characters.
                        objOraclePara[92].Direction = ParameterDirection.Output;
                        objOraclePara[92].Value = stringPrimaryID;
                
                // Slot 0 is filled last and holds the function's return value.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success, the three-element array created at the start is replaced by null;
                // callers check stringStatus before touching it.
                stringOutputResult = null;
                return objOraclePara;
            }
            catch (Exception Exception)
            {
                // Any exception, including a failed exrate conversion, leaves the parameters
                // unbuilt. The caller sees a null array and a non-SUCCESS status.
                objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult);
                Exception = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion
    }
}
