/*
 * Saves and reads storage quotations, which are a header table "t1" with item rows in "t2", by
 * calling Oracle stored procedures through one shared clsOracleDataBaseManager. The save path
 * first reloads the stored header and items using one of five loaders. It merges defaults and
 * incoming rows into one dataset, then writes each flagged header and item row in a single
 * transaction, handing each new header key down to its inserted items. Every method fills a
 * positional OracleParameter array for its procedure and reports its outcome through an out status
 * string, where "SUCCESS" means success. objCommonFunction.Exception turns any thrown exception
 * into status and output values. The list, copy and rental-rate methods are standalone calls that
 * use the same manager.
 */
using Evtaren.G8.DbManager;

using Oracle.DataAccess.Client;
using System.Collections.Specialized;
using System.Data;
using System;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// One database manager and one helper object are created per instance and kept for its
    /// lifetime. All calls on the same instance therefore share one connection holder and its
    /// command settings. Between calls the only other state kept is stringPrimaryID and the three
    /// error fields.
    /// </summary>
    public class clsStorageQuotations
    {
        /// <summary>
        /// Shared by every method here. Methods that call GetDataAdapter, or the SaveData overload
        /// that takes only parameters, first set _stringCommand and _objCommandType on this object.
        /// Those settings stay in place until the next call overwrites them.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Receives the key returned by SaveData for each header row in the save path, and is
        /// handed back as element 0 of the output array after Commit. It also seeds the value of
        /// the p_id output parameter in both row builders, so a value can carry over from an
        /// earlier call on the same instance.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// The three error fields are the starting values of the InputOutput error parameters in
        /// the builders and loaders. Because the parameters are InputOutput, the procedure can
        /// write into them.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private clsCommonFunction objCommonFunction;

        public clsStorageQuotations()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsStorageQuotations()
        {
        }
        
        #region GSB0104A0
        /// <summary>
        /// Saves one quotation with its items. It picks a loader for the stored copy, merges
        /// objDatasetDefault into that copy and objDataSet into objDatasetDefault, then opens a
        /// connection and starts a transaction. Header rows (table 0) are written first, then item
        /// rows (table 1) sorted by indicator, and everything is committed at the end. Any failed
        /// step returns its status at once, so Commit is skipped. Requires at least one row in t1
        /// and at least nine entries in stringInfo; otherwise an exception is thrown and the method
        /// returns null.
        /// </summary>
        public string PSL0104_StorageQuotationsManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTransaction;
            DataSet objCurrentData = null;
            DataRow objDataRow;
            // This ten-slot array is only a placeholder. It is replaced by the result of Select,
            // whose length is the number of t2 rows.
            DataRow[] objDataRowsT2 = new DataRow[10];
            NameValueCollection objNameValueCollection = new NameValueCollection();
            string strF, strData;
            bool bStatus = false;

            try
            {
                // Only the first t1 row decides the branch. A non-insert whose stringInfo[8]
                // starts with "FSL0305" uses the LME loader; "FSL0307", "FSL0308" and "FSL0309"
                // pick the non-LME, FOT and Others loaders in the same way.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" && stringInfo[8].StartsWith("FSL0305"))
                {
                    // The loader is called with the STRQTN_ID from the incoming first header row.
                    // It returns a two-table dataset that becomes objCurrentData, which UpdatedRow
                    // later compares against.
                    objCurrentData = PSL0104A1_GetStorageQuotationsLMELastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["STRQTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        // The loader's tables come back under default names. They are renamed
                        // because later steps look them up by name, including the "t1" and "t2"
                        // strings passed to UpdatedRow.
                        objCurrentData.Tables[0].TableName = "t1";
                        objCurrentData.Tables[1].TableName = "t2";
                        // preserveChanges is false and MissingSchemaAction.Add is used, so any
                        // tables or columns that exist only in the defaults are added to the
                        // loaded copy. This keeps the copy's schema in line with the dataset that
                        // is saved later.
                        objCurrentData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Replaces whatever output the loader produced with a fresh three-slot
                        // array, so a successful load leaves no loader output behind.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                else if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" && stringInfo[8].StartsWith("FSL0307"))
                {
                    objCurrentData = PSL0104A1_GetStorageQuotationsNONLMELastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["STRQTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        objCurrentData.Tables[0].TableName = "t1";
                        objCurrentData.Tables[1].TableName = "t2";
                        objCurrentData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                else if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" && stringInfo[8].StartsWith("FSL0308"))
                {
                    objCurrentData = PSL0104A1_GetStorageQuotationsFOTLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["STRQTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        objCurrentData.Tables[0].TableName = "t1";
                        objCurrentData.Tables[1].TableName = "t2";
                        objCurrentData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                else if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" && stringInfo[8].StartsWith("FSL0309"))
                {
                    objCurrentData = PSL0104A1_GetStorageQuotationsOthersLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["STRQTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        objCurrentData.Tables[0].TableName = "t1";
                        objCurrentData.Tables[1].TableName = "t2";
                        objCurrentData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                else
                {
                    // Reached for every insert, whatever the prefix, and for non-inserts whose
                    // stringInfo[8] matches none of the four prefixes. It reads through
                    // get_storage_quotation_all using the STRQTN_ID the incoming row carries.
                    objCurrentData = PSL0104A1_GetStorageQuotationsLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["STRQTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        objCurrentData.Tables[0].TableName = "t1";
                        objCurrentData.Tables[1].TableName = "t2";
                        objCurrentData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // The incoming rows are merged into the defaults, and this merged
                // objDatasetDefault is what gets written. With preserveChanges false, incoming
                // values replace those of rows matched by primary key; without a key, incoming
                // rows are added alongside the defaults.
                objDatasetDefault.Merge(objDataSet, false);
                // An empty filter selects every t2 row, ordered by DML_INDICATOR ascending. For
                // example, rows marked "U", "I", "D" and "" come out as "", "D", "I", "U", so
                // deletes run before inserts and inserts before updates. Blank rows are skipped
                // later.
                objDataRowsT2 = objDatasetDefault.Tables["t2"].Select("", "DML_INDICATOR ASC");
                // The connection is opened only after all loading and merging, so the transaction
                // below covers just the writes.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Every SaveData call in the loop below runs inside this transaction. Nothing is
                // committed until all flagged rows have been written.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Every table in the merged dataset is visited. Only index 0 (headers) and index 1
                // (items) have cases in the switch, so flagged rows in any further table produce
                // no write.
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    if (objDatasetDefault.Tables[i].Rows.Count > 0)
                    {
                        // For the item table the bound is the length of the sorted array; every
                        // other table uses its own row count in stored order.
                        for (int j = 0; j < (i == 1 ? objDataRowsT2.Length : objDatasetDefault.Tables[i].Rows.Count); j++)
                        {
                            if (i == 1)
                                objDataRow = objDataRowsT2[j];
                            else
                                objDataRow = objDatasetDefault.Tables[i].Rows[j];
                            // Rows with an empty indicator are unchanged and are skipped, so only
                            // "I", "U" or "D" rows reach the switch.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (i)
                                {
                                    case 0:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // For an update, the incoming set, the loaded current
                                            // copy and the row (passed by ref) go to UpdatedRow,
                                            // keyed by STRQTN_ID in t1. The row may come back
                                            // replaced before its parameters are built.
                                            objCommonFunction.UpdatedRow(objDataSet, objCurrentData, ref objDataRow, "t1", "STRQTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Builds the header parameters and returns the procedure
                                        // name in strData. For an insert this is also where the
                                        // new quotation ID is generated.
                                        objODBManager.OraclParameters = PSL0104A0_StorageQuotations(objDataRow, stringInfo, out strData, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // This SaveData overload hands the saved row's key back in
                                        // the stringPrimaryID field. That key is what the insert
                                        // mapping below records.
                                        objODBManager.SaveData(strData, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        #region Check for Insert and Save Record PKs
                                        if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // Maps the temporary strqtn_id the client sent to the
                                            // generated key. For example, a header sent as "T1"
                                            // and saved as "Q100" stores T1 → Q100.
                                            // NameValueCollection joins duplicate keys with
                                            // commas, so each inserted header needs its own
                                            // temporary ID.
                                            objNameValueCollection.Add(objDataRow["strqtn_id"].ToString(), stringPrimaryID);
                                            bStatus = true;
                                        }
                                        break;
                                        #endregion
                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objCurrentData, ref objDataRow, "t2", "STRQTNI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        #region Get Quotation PK and assign as FK
                                        // Only inserted items are remapped, and only after at
                                        // least one header insert has set bStatus. An item whose
                                        // strqtn_id is not in the map keeps its value. Following
                                        // the earlier example, an item sent with "T1" is saved
                                        // under "Q100".
                                        if (objDataRow["dml_indicator"].ToString() == "I" && bStatus)
                                        {
                                            strF = objDataRow["strqtn_id"].ToString();
                                            if (objNameValueCollection[strF] != null)
                                                objDataRow["strqtn_id"] = objNameValueCollection[strF];
                                        }
                                        #endregion
                                        objODBManager.OraclParameters = PSL0104A2_StorageQuotationItems(objDataRow, stringInfo, out strData, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // This overload returns no key, so stringPrimaryID keeps
                                        // the key of the last header saved.
                                        objODBManager.SaveData(strData, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        break;
                                }
                            }
                        }
                    }
                }

                // Reached only when every flagged row was saved. Each early return above skips
                // this line.
                objOraTransaction.Commit();

                // On success the output is a one-slot array with the last header key, and the
                // status is the one from the final write.
                stringOutputResult = new string[1];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (InvalidOperationException ex1)
            {
                // Exception sets the status and output values from the caught exception. The
                // method then returns null, and callers must treat null as failure.
                objCommonFunction.Exception(stringInfo, ex1, out stringStatus, out stringOutputResult);
                ex1 = null;
                return null;
            }
            catch (Exception ex2)
            {
                objCommonFunction.Exception(stringInfo, ex2, out stringStatus, out stringOutputResult);
                ex2 = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, including early returns that skipped Commit, so the
                // connection is always released here.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                strF = null;
                strData = null;
                objOraTransaction = null;
                objDataRow = null;
                objCurrentData = null;
            }
        }

        /// <summary>
        /// Parameters for: Storage Quotation Header (PSL0104A0.storage_quotations)
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PSL0104A0_StorageQuotations(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name is set before the try block, so the out parameter has a value
            // even when building fails.
            stringCommandText = "PSL0104A0.storage_quotations";

            try
            {
                // Forty-two positional slots. Slot 0 is the return value and is filled last. Slots
                // 9 to 23 and 27 to 32 are filled by the helper calls below, so the numbers here
                // must stay in step with those helpers.
                OracleParameter[] objSP0104A0 = new OracleParameter[42];
                objSP0104A0[1] = new OracleParameter("p_strqtn_be_id", OracleDbType.Varchar2);
                objSP0104A0[1].Value = stringInfo[1];
                objSP0104A0[2] = new OracleParameter("p_strqtn_id", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // An insert gets a fresh key generated from the "STRQTN" sequence settings,
                    // the transaction date and the shared manager. Any other row keeps its
                    // existing strqtn_id.
                    objSP0104A0[2].Value = objCommonFunction.GenerateSequences("STRQTN", "STRQTN", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objSP0104A0[2].Value = objDataRow["strqtn_id"].ToString();
                objSP0104A0[3] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // An empty date string becomes a null parameter value. Otherwise the string is
                // converted, and a failed conversion ends the build with a null array.
                if (objDataRow["trans_date"].ToString() == "")
                    objSP0104A0[3].Value = null;
                else
                {
                    objSP0104A0[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objSP0104A0[4] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objSP0104A0[4].Value = objDataRow["becty_id"].ToString();
                objSP0104A0[5] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objSP0104A0[5].Value = objDataRow["status"].ToString();
                objSP0104A0[6] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objSP0104A0[6].Value = objDataRow["type"].ToString();
                objSP0104A0[7] = new OracleParameter("p_from_date", OracleDbType.Date);
                if (objDataRow["from_date"].ToString() == "")
                    objSP0104A0[7].Value = null;
                else
                {
                    objSP0104A0[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objSP0104A0[8] = new OracleParameter("p_to_date", OracleDbType.Date);
                if (objDataRow["to_date"].ToString() == "")
                    objSP0104A0[8].Value = null;
                else
                {
                    objSP0104A0[8].Value = objCommonFunction.ConvertToOracleDate(objDataRow["to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                // ReferenceFieldInfo receives the array and start index 9 and fills the slots
                // between p_to_date at 8 and p_delmark at 24.
                objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objSP0104A0, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objSP0104A0[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objSP0104A0[24].Value = objDataRow["delmark"].ToString();
                objSP0104A0[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every saved header is sent with gateway status "UNSEND", whatever value the row
                // holds.
                objSP0104A0[25].Value = "UNSEND";
                objSP0104A0[26] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objSP0104A0[26].Value = stringInfo[0];
                // AuditTrialInfoP fills the audit slots starting at 27, which end before
                // g_module_name at 33.
                objCommonFunction.AuditTrialInfoP(27, objDataRow, stringInfo, objSP0104A0, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objSP0104A0[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objSP0104A0[33].Value = "SALES";
                objSP0104A0[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objSP0104A0[34].Value = "Y";
                objSP0104A0[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid is passed through as-is to identify the stored row.
                objSP0104A0[35].Value = objDataRow["rowid"].ToString();
                objSP0104A0[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" is sent as p_commit. The commit is made by the caller's transaction once all
                // rows are saved.
                objSP0104A0[36].Value = "N";
                // The three error parameters are InputOutput, sized 100, 4000 and 4000, so the
                // procedure can return its error code, message and details through them.
                objSP0104A0[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objSP0104A0[37].Direction = ParameterDirection.InputOutput;
                objSP0104A0[37].Value = stringErrorCode;
                objSP0104A0[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSP0104A0[38].Direction = ParameterDirection.InputOutput;
                objSP0104A0[38].Value = stringErrorMsg;
                objSP0104A0[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objSP0104A0[39].Direction = ParameterDirection.InputOutput;
                objSP0104A0[39].Value = stringErrorDetails;
                objSP0104A0[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objSP0104A0[40].Value = objDataRow["dml_indicator"].ToString();
                // p_id is an output sized 50. It carries back the key that the save path reads
                // through SaveData.
                objSP0104A0[41] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objSP0104A0[41].Direction = ParameterDirection.Output;
                objSP0104A0[41].Value = stringPrimaryID;
                objSP0104A0[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSP0104A0[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after all slots are filled. Every helper failure above
                // returns null, leaving that helper's status in place.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objSP0104A0;
            }
            catch (Exception exc0104A0)
            {
                objCommonFunction.Exception(stringInfo, exc0104A0, out stringStatus, out stringOutputResult);
                exc0104A0 = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Parameters for: Storage Quotation Item (PSL0104A2.storage_quotation_items)
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PSL0104A2_StorageQuotationItems(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSL0104A2.storage_quotation_items";

            try
            {
                // Fifty-five positional slots with the return value in slot 0. ReferenceFieldInfo
                // fills from slot 20 up to p_delmark at 35, and AuditTrialInfoP from slot 38 up to
                // p_becty_id at 44.
                OracleParameter[] objSP0104A2 = new OracleParameter[55];
                objSP0104A2[1] = new OracleParameter("p_strqtn_be_id", OracleDbType.Varchar2);
                objSP0104A2[1].Value = stringInfo[1];
                objSP0104A2[2] = new OracleParameter("p_strqtn_id", OracleDbType.Varchar2);
                // By the time an inserted item reaches here, the save loop has already replaced
                // its strqtn_id with the generated header key.
                objSP0104A2[2].Value = objDataRow["strqtn_id"].ToString();
                objSP0104A2[3] = new OracleParameter("p_strqtni_id", OracleDbType.Varchar2);
                objSP0104A2[3].Value = objDataRow["strqtni_id"].ToString();
                objSP0104A2[4] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objSP0104A2[4].Value = objDataRow["bectyl_id"].ToString();
                objSP0104A2[5] = new OracleParameter("P_bepdtt_id", OracleDbType.Varchar2);
                objSP0104A2[5].Value = objDataRow["bepdtt_id"].ToString();
                objSP0104A2[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objSP0104A2[6].Value = objDataRow["remarks"].ToString();
                objSP0104A2[7] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objSP0104A2[7].Value = objDataRow["becur_id"].ToString();
                // An empty exchange rate is sent as null. Any other value is passed as its string
                // form to a Double parameter, which the provider converts. The same rule applies
                // to exrate_1 below.
                objSP0104A2[8] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() != "")
                    objSP0104A2[8].Value = objDataRow["exrate"].ToString();
                else
                    objSP0104A2[8].Value = null;
                objSP0104A2[9] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objSP0104A2[9].Value = objDataRow["unit_price"].ToString();
                objSP0104A2[10] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objSP0104A2[10].Value = objDataRow["base_uom_id"].ToString();
                objSP0104A2[11] = new OracleParameter("p_becur_id_1", OracleDbType.Varchar2);
                objSP0104A2[11].Value = objDataRow["becur_id_1"].ToString();
                objSP0104A2[12] = new OracleParameter("p_exrate_1", OracleDbType.Double);
                if (objDataRow["exrate_1"].ToString() != "")
                    objSP0104A2[12].Value = objDataRow["exrate_1"].ToString();
                else
                    objSP0104A2[12].Value = null;
                objSP0104A2[13] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objSP0104A2[13].Value = objDataRow["betat_id"].ToString();
                objSP0104A2[14] = new OracleParameter("p_unit_price_1", OracleDbType.Double);
                objSP0104A2[14].Value = objDataRow["unit_price_1"].ToString();
                objSP0104A2[15] = new OracleParameter("p_base_uom_id_1", OracleDbType.Varchar2);
                objSP0104A2[15].Value = objDataRow["base_uom_id_1"].ToString();
                objSP0104A2[16] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objSP0104A2[16].Value = objDataRow["beser_id"].ToString();
                objSP0104A2[17] = new OracleParameter("p_service_description", OracleDbType.Varchar2);
                // The service description is trimmed of leading and trailing whitespace before it
                // is saved.
                objSP0104A2[17].Value = objDataRow["service_description"].ToString().Trim();
                objSP0104A2[18] = new OracleParameter("p_beser_id_1", OracleDbType.Varchar2);
                objSP0104A2[18].Value = objDataRow["beser_id_1"].ToString();
                objSP0104A2[19] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objSP0104A2[19].Value = objDataRow["type"].ToString();
                // Slots 20 to 34 are left for ReferenceFieldInfo. If it fails, no array is
                // returned and its status passes to the caller.
                objCommonFunction.ReferenceFieldInfo(20, objDataRow, stringInfo, objSP0104A2, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objSP0104A2[35] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objSP0104A2[35].Value = objDataRow["delmark"].ToString();
                objSP0104A2[36] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Items are also always sent with gateway status "UNSEND".
                objSP0104A2[36].Value = "UNSEND";
                objSP0104A2[37] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objSP0104A2[37].Value = stringInfo[0];
                // The audit fields start at slot 38. The explicit assignments resume at 44 with
                // p_becty_id.
                objCommonFunction.AuditTrialInfoP(38, objDataRow, stringInfo, objSP0104A2, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objSP0104A2[44] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objSP0104A2[44].Value = objDataRow["becty_id"].ToString();
                objSP0104A2[45] = new OracleParameter("p_frequency", OracleDbType.Varchar2);
                objSP0104A2[45].Value = objDataRow["frequency"].ToString();
                objSP0104A2[46] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objSP0104A2[46].Value = "SALES";
                objSP0104A2[47] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objSP0104A2[47].Value = "Y";
                objSP0104A2[48] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objSP0104A2[48].Value = objDataRow["rowid"].ToString();
                objSP0104A2[49] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // As with the header, p_commit is "N". The surrounding transaction in the save
                // path commits all item writes together.
                objSP0104A2[49].Value = "N";
                objSP0104A2[50] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objSP0104A2[50].Direction = ParameterDirection.InputOutput;
                objSP0104A2[50].Value = stringErrorCode;
                objSP0104A2[51] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSP0104A2[51].Direction = ParameterDirection.InputOutput;
                objSP0104A2[51].Value = stringErrorMsg;
                objSP0104A2[52] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objSP0104A2[52].Direction = ParameterDirection.InputOutput;
                objSP0104A2[52].Value = stringErrorDetails;
                objSP0104A2[53] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objSP0104A2[53].Value = objDataRow["dml_indicator"].ToString();
                // p_id is an output here as well. The item save uses a SaveData overload with no
                // key output, so nothing reads this value back.
                objSP0104A2[54] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objSP0104A2[54].Direction = ParameterDirection.Output;
                objSP0104A2[54].Value = stringPrimaryID;
                objSP0104A2[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSP0104A2[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objSP0104A2;
            }
            catch (Exception exc0104A2)
            {
                objCommonFunction.Exception(stringInfo, exc0104A2, out stringStatus, out stringOutputResult);
                exc0104A2 = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region GSB0100A1
        /// <summary>
        /// Get All Storage Quotation Record Lists in Master Grid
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
        public DataSet PSL0104A1_GetStorageQuotationsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Set to 0 first so the out value is defined on every path, including failures and
            // exceptions.
            intTotal = 0;
            DataSet objDataSet;
            try
            {
                objDataSet = new DataSet();
                OracleParameter[] objSP0104A1 = new OracleParameter[8];
                // GetDataAdapter is given only the parameters, so the procedure name and command
                // type must be set on the shared manager before it is called.
                objODBManager._stringCommand = "PSL0104A1.get_storage_quotation_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objSP0104A1[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objSP0104A1[0].Value = stringInfo[1];
                // The procedure receives the record range as given, for example 1 and 50 for the
                // first page of fifty. The filter and sort strings are sent without change.
                objSP0104A1[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objSP0104A1[1].Value = intRecordFrom;
                objSP0104A1[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objSP0104A1[2].Value = intRecordTo;
                objSP0104A1[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objSP0104A1[3].Value = stringExpression;
                objSP0104A1[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objSP0104A1[4].Value = stringOrderBy;
                // p_count is an output holding the total number of matching records, which the
                // caller needs for paging. The seed value 0 is only a starting value.
                objSP0104A1[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objSP0104A1[5].Direction = ParameterDirection.Output;
                objSP0104A1[5].Value = intTotal;
                // The list rows come back through this ref cursor, which GetDataAdapter turns into
                // the returned dataset.
                objSP0104A1[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objSP0104A1[6].Direction = ParameterDirection.Output;
                objSP0104A1[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSP0104A1[7].Direction = ParameterDirection.InputOutput;
                objSP0104A1[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objSP0104A1, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // If the count output cannot be parsed as an integer, TryParse leaves intTotal at
                // 0 and the rows are still returned.
                Int32.TryParse(objSP0104A1[5].Value.ToString(), out intTotal);
                objSP0104A1 = null;

                return objDataSet;
            }
            catch (Exception exc0104A1)
            {
                objCommonFunction.Exception(stringInfo, exc0104A1, out stringStatus, out stringOutputResult);
                exc0104A1 = null;
                return null;
            }
            finally
            {
                // Clearing the local inside finally does not touch the reference already being
                // returned to the caller.
                objDataSet = null;
            }
        }
        #endregion

        #region GSB0104A0
        /// <summary>
        /// Storage Quotations copy With Country
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringToCountryLocation"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PSL0104A0_CopyStorageQuotationwithCountryR1V1(string stringID, string stringToCountryLocation, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls ins_storage_qtn to copy quotation stringID to the location in
            // stringToCountryLocation. It returns "SUCCESS" when the call succeeds and null
            // otherwise, with details in the out values.
            objODBManager._stringCommand = "PSL0104A0.ins_storage_qtn";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                OracleParameter[] objSP0104A0 = new OracleParameter[7];
                objSP0104A0[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objSP0104A0[0].Value = stringInfo[1];
                objSP0104A0[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objSP0104A0[1].Value = stringID;
                objSP0104A0[2] = new OracleParameter("p_to_bectyl_id", OracleDbType.Varchar2);
                objSP0104A0[2].Value = stringToCountryLocation;
                objSP0104A0[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objSP0104A0[3].Value = stringInfo[3];
                objSP0104A0[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objSP0104A0[4].Value = stringInfo[2];
                objSP0104A0[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The current local time is turned to text and then into an Oracle date. A failed
                // conversion stops the copy before any database call.
                objSP0104A0[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objSP0104A0[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSP0104A0[6].Direction = ParameterDirection.InputOutput;
                objSP0104A0[6].Value = stringErrorMsg;
                // This SaveData overload takes only the parameters, which is why the procedure
                // name and command type were set on the shared manager first.
                string ret = objODBManager.SaveData(objSP0104A0, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objSP0104A0 = null;

                return stringStatus;
            }
            catch (Exception exc0104A0)
            {
                objCommonFunction.Exception(stringInfo, exc0104A0, out stringStatus, out stringOutputResult);
                exc0104A0 = null;
                return null;
            }
            finally
            {
                // Releases the shared connection on every exit, including the null returns above.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Storage Quotations copy With Product Type
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringCountryLocation"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PSL0104A0_CopyStorageQuotationwithProductR1V1(string stringID, string stringCountryLocation, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the country copy, but it calls ins_storage_qtn_prdtyp and sends the
            // location as p_bectyl_id instead of p_to_bectyl_id.
            objODBManager._stringCommand = "PSL0104A0.ins_storage_qtn_prdtyp";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                OracleParameter[] objSP0104A0 = new OracleParameter[7];
                objSP0104A0[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objSP0104A0[0].Value = stringInfo[1];
                objSP0104A0[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objSP0104A0[1].Value = stringID;
                objSP0104A0[2] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objSP0104A0[2].Value = stringCountryLocation;
                objSP0104A0[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objSP0104A0[3].Value = stringInfo[3];
                objSP0104A0[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objSP0104A0[4].Value = stringInfo[2];
                objSP0104A0[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The modification time comes from the current local time and goes through the
                // same date conversion as in the country copy.
                objSP0104A0[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objSP0104A0[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSP0104A0[6].Direction = ParameterDirection.InputOutput;
                objSP0104A0[6].Value = stringErrorMsg;
                string ret = objODBManager.SaveData(objSP0104A0, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objSP0104A0 = null;

                // Returns the status string "SUCCESS" on success. Any failure returns null, so
                // callers must check for null.
                return stringStatus;
            }
            catch (Exception exc0104A0)
            {
                objCommonFunction.Exception(stringInfo, exc0104A0, out stringStatus, out stringOutputResult);
                exc0104A0 = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region PSL0104D1
        /// <summary>
        /// Loads one quotation through get_storage_quotation_all into a two-table dataset: header
        /// from p_cursor, items from p_cursor_1. The save path renames these tables to t1 and t2.
        /// The other four loaders follow the same layout and differ only in procedure name.
        /// </summary>
        public DataSet PSL0104A1_GetStorageQuotationsLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PSL0104A1.get_storage_quotation_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objSP0104D1 = new OracleParameter[9];

                // stringInfo[1] goes out as p_strqtn_be_id, matching the first parameter in the
                // row builders, and stringId picks the quotation.
                objSP0104D1[1] = new OracleParameter("p_strqtn_be_id", OracleDbType.Varchar2, 950);
                objSP0104D1[1].Direction = ParameterDirection.Input;
                objSP0104D1[1].Value = stringInfo[1];
                objSP0104D1[2] = new OracleParameter("p_strqtn_id", OracleDbType.Varchar2, 950);
                objSP0104D1[2].Direction = ParameterDirection.Input;
                objSP0104D1[2].Value = stringId;
                // The two ref cursors come back in order as the first and second tables. The save
                // path relies on this order when it names them t1 and t2.
                objSP0104D1[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objSP0104D1[3].Direction = ParameterDirection.InputOutput;
                objSP0104D1[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objSP0104D1[4].Direction = ParameterDirection.InputOutput;
                objSP0104D1[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objSP0104D1[5].Direction = ParameterDirection.Input;
                objSP0104D1[5].Value = "SALES";
                objSP0104D1[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objSP0104D1[6].Direction = ParameterDirection.InputOutput;
                objSP0104D1[6].Value = stringErrorCode;
                objSP0104D1[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSP0104D1[7].Direction = ParameterDirection.InputOutput;
                objSP0104D1[7].Value = stringErrorMsg;
                objSP0104D1[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objSP0104D1[8].Direction = ParameterDirection.InputOutput;
                objSP0104D1[8].Value = stringErrorDetails;
                objSP0104D1[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSP0104D1[0].Direction = ParameterDirection.ReturnValue;

                // The status from GetDataAdapter is passed straight to the caller without a check
                // here. The save path checks it before using the dataset.
                objDataSet = objODBManager.GetDataAdapter(objSP0104D1, stringInfo, out stringStatus, out stringOutputResult);
                objSP0104D1 = null;

                return objDataSet;
            }
            catch (Exception exc0104A1)
            {
                objCommonFunction.Exception(stringInfo, exc0104A1, out stringStatus, out stringOutputResult);
                exc0104A1 = null;
                return null;
            }
            finally
            {
                // As in the list method, clearing the local in finally does not change the dataset
                // already returned.
                objDataSet = null;
            }
        }

        /// <summary>
        /// LME variant of the loader. It calls get_storage_quotation_lme and is chosen by the save
        /// path when stringInfo[8] starts with "FSL0305" and the first header is not an insert.
        /// </summary>
        public DataSet PSL0104A1_GetStorageQuotationsLMELastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PSL0104A1.get_storage_quotation_lme";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objSP0104D1 = new OracleParameter[9];

                objSP0104D1[1] = new OracleParameter("p_strqtn_be_id", OracleDbType.Varchar2, 950);
                objSP0104D1[1].Direction = ParameterDirection.Input;
                objSP0104D1[1].Value = stringInfo[1];
                objSP0104D1[2] = new OracleParameter("p_strqtn_id", OracleDbType.Varchar2, 950);
                objSP0104D1[2].Direction = ParameterDirection.Input;
                objSP0104D1[2].Value = stringId;
                objSP0104D1[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objSP0104D1[3].Direction = ParameterDirection.InputOutput;
                objSP0104D1[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objSP0104D1[4].Direction = ParameterDirection.InputOutput;
                objSP0104D1[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objSP0104D1[5].Direction = ParameterDirection.Input;
                objSP0104D1[5].Value = "SALES";
                objSP0104D1[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objSP0104D1[6].Direction = ParameterDirection.InputOutput;
                objSP0104D1[6].Value = stringErrorCode;
                objSP0104D1[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSP0104D1[7].Direction = ParameterDirection.InputOutput;
                objSP0104D1[7].Value = stringErrorMsg;
                objSP0104D1[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objSP0104D1[8].Direction = ParameterDirection.InputOutput;
                objSP0104D1[8].Value = stringErrorDetails;
                objSP0104D1[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSP0104D1[0].Direction = ParameterDirection.ReturnValue;

                // As in the other loaders, the status is returned unchecked for the caller to
                // test.
                objDataSet = objODBManager.GetDataAdapter(objSP0104D1, stringInfo, out stringStatus, out stringOutputResult);
                objSP0104D1 = null;

                return objDataSet;
            }
            catch (Exception exc0104A1)
            {
                objCommonFunction.Exception(stringInfo, exc0104A1, out stringStatus, out stringOutputResult);
                exc0104A1 = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// Non-LME variant. It calls get_storage_quotation_nonlme and is chosen by the save path
        /// for the "FSL0307" prefix on a non-insert.
        /// </summary>
        public DataSet PSL0104A1_GetStorageQuotationsNONLMELastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PSL0104A1.get_storage_quotation_nonlme";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objSP0104D1 = new OracleParameter[9];

                objSP0104D1[1] = new OracleParameter("p_strqtn_be_id", OracleDbType.Varchar2, 950);
                objSP0104D1[1].Direction = ParameterDirection.Input;
                objSP0104D1[1].Value = stringInfo[1];
                objSP0104D1[2] = new OracleParameter("p_strqtn_id", OracleDbType.Varchar2, 950);
                objSP0104D1[2].Direction = ParameterDirection.Input;
                objSP0104D1[2].Value = stringId;
                objSP0104D1[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objSP0104D1[3].Direction = ParameterDirection.InputOutput;
                objSP0104D1[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objSP0104D1[4].Direction = ParameterDirection.InputOutput;
                objSP0104D1[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objSP0104D1[5].Direction = ParameterDirection.Input;
                objSP0104D1[5].Value = "SALES";
                objSP0104D1[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objSP0104D1[6].Direction = ParameterDirection.InputOutput;
                objSP0104D1[6].Value = stringErrorCode;
                objSP0104D1[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSP0104D1[7].Direction = ParameterDirection.InputOutput;
                objSP0104D1[7].Value = stringErrorMsg;
                objSP0104D1[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objSP0104D1[8].Direction = ParameterDirection.InputOutput;
                objSP0104D1[8].Value = stringErrorDetails;
                objSP0104D1[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSP0104D1[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objSP0104D1, stringInfo, out stringStatus, out stringOutputResult);
                objSP0104D1 = null;

                return objDataSet;
            }
            catch (Exception exc0104A1)
            {
                objCommonFunction.Exception(stringInfo, exc0104A1, out stringStatus, out stringOutputResult);
                exc0104A1 = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// FOT variant. It calls get_storage_quotation_fot and is chosen by the save path for the
        /// "FSL0308" prefix on a non-insert.
        /// </summary>
        public DataSet PSL0104A1_GetStorageQuotationsFOTLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PSL0104A1.get_storage_quotation_fot";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objSP0104D1 = new OracleParameter[9];

                objSP0104D1[1] = new OracleParameter("p_strqtn_be_id", OracleDbType.Varchar2, 950);
                objSP0104D1[1].Direction = ParameterDirection.Input;
                objSP0104D1[1].Value = stringInfo[1];
                objSP0104D1[2] = new OracleParameter("p_strqtn_id", OracleDbType.Varchar2, 950);
                objSP0104D1[2].Direction = ParameterDirection.Input;
                objSP0104D1[2].Value = stringId;
                objSP0104D1[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objSP0104D1[3].Direction = ParameterDirection.InputOutput;
                objSP0104D1[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objSP0104D1[4].Direction = ParameterDirection.InputOutput;
                objSP0104D1[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objSP0104D1[5].Direction = ParameterDirection.Input;
                objSP0104D1[5].Value = "SALES";
                objSP0104D1[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objSP0104D1[6].Direction = ParameterDirection.InputOutput;
                objSP0104D1[6].Value = stringErrorCode;
                objSP0104D1[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSP0104D1[7].Direction = ParameterDirection.InputOutput;
                objSP0104D1[7].Value = stringErrorMsg;
                objSP0104D1[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objSP0104D1[8].Direction = ParameterDirection.InputOutput;
                objSP0104D1[8].Value = stringErrorDetails;
                objSP0104D1[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSP0104D1[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objSP0104D1, stringInfo, out stringStatus, out stringOutputResult);
                objSP0104D1 = null;

                return objDataSet;
            }
            catch (Exception exc0104A1)
            {
                objCommonFunction.Exception(stringInfo, exc0104A1, out stringStatus, out stringOutputResult);
                exc0104A1 = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// Others variant. It calls get_storage_quotation_others and is chosen by the save path for
        /// the "FSL0309" prefix on a non-insert.
        /// </summary>
        public DataSet PSL0104A1_GetStorageQuotationsOthersLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PSL0104A1.get_storage_quotation_others";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objSP0104D1 = new OracleParameter[9];

                objSP0104D1[1] = new OracleParameter("p_strqtn_be_id", OracleDbType.Varchar2, 950);
                objSP0104D1[1].Direction = ParameterDirection.Input;
                objSP0104D1[1].Value = stringInfo[1];
                objSP0104D1[2] = new OracleParameter("p_strqtn_id", OracleDbType.Varchar2, 950);
                objSP0104D1[2].Direction = ParameterDirection.Input;
                objSP0104D1[2].Value = stringId;
                objSP0104D1[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objSP0104D1[3].Direction = ParameterDirection.InputOutput;
                objSP0104D1[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objSP0104D1[4].Direction = ParameterDirection.InputOutput;
                objSP0104D1[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objSP0104D1[5].Direction = ParameterDirection.Input;
                objSP0104D1[5].Value = "SALES";
                objSP0104D1[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objSP0104D1[6].Direction = ParameterDirection.InputOutput;
                objSP0104D1[6].Value = stringErrorCode;
                objSP0104D1[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSP0104D1[7].Direction = ParameterDirection.InputOutput;
                objSP0104D1[7].Value = stringErrorMsg;
                objSP0104D1[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objSP0104D1[8].Direction = ParameterDirection.InputOutput;
                objSP0104D1[8].Value = stringErrorDetails;
                objSP0104D1[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSP0104D1[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objSP0104D1, stringInfo, out stringStatus, out stringOutputResult);
                objSP0104D1 = null;

                return objDataSet;
            }
            catch (Exception exc0104A1)
            {
                objCommonFunction.Exception(stringInfo, exc0104A1, out stringStatus, out stringOutputResult);
                exc0104A1 = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// Calls copy_rental_rates for quotation stringID over the given date range. On success it
        /// returns the text of the p_ret_id output; on failure it returns null with status and
        /// output set.
        /// </summary>
        public string PSL0104A0_CopyRentalRatesR1V1(string stringID, DateTime objFromDate, DateTime objToDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objODBManager._stringCommand = "PSL0104A0.copy_rental_rates";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objSP0104A0;
            try
            {
                objSP0104A0 = new OracleParameter[9];
                objSP0104A0[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objSP0104A0[0].Value = stringInfo[1];
                objSP0104A0[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objSP0104A0[1].Value = stringID;
                // The range dates are bound directly as DateTime values, unlike the modification
                // date, which goes through ConvertToOracleDate.
                objSP0104A0[2] = new OracleParameter("p_from_date", OracleDbType.Date);
                objSP0104A0[2].Value = objFromDate;
                objSP0104A0[3] = new OracleParameter("p_to_date", OracleDbType.Date);
                objSP0104A0[3].Value = objToDate;
                objSP0104A0[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objSP0104A0[4].Value = stringInfo[3];
                objSP0104A0[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objSP0104A0[5].Value = stringInfo[2];
                objSP0104A0[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objSP0104A0[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objSP0104A0[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSP0104A0[7].Direction = ParameterDirection.InputOutput;
                objSP0104A0[7].Value = stringErrorMsg;
                // p_ret_id is output only, sized 4000. Its value after the call is the method's
                // result.
                objSP0104A0[8] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                objSP0104A0[8].Direction = ParameterDirection.Output;

                string strRet = objODBManager.SaveData(objSP0104A0, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Read after SaveData has run, so the value is whatever the procedure wrote into
                // p_ret_id.
                return objSP0104A0[8].Value.ToString();
            }
            catch (Exception exc0104A0)
            {
                objCommonFunction.Exception(stringInfo, exc0104A0, out stringStatus, out stringOutputResult);
                exc0104A0 = null;
                return null;
            }
            finally
            {
                // Releases the connection on every exit path. The parameter array is cleared only
                // after the output has been read.
                objODBManager.DisposeConnection(stringInfo);
                objSP0104A0 = null;
            }
        }
        #endregion
    }
}
