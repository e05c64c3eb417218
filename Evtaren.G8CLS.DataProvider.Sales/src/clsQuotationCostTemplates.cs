/*
 * Reads and writes quotation cost templates, each a header row with item rows, through Oracle
 * stored procedures. The manipulation method loads the stored copy of a template when the incoming
 * header is not an insert. It merges the incoming rows into a default DataSet, opens a connection
 * and a transaction, and feeds each row to one of two parameter builders, header or item, before
 * calling SaveData. Every method reports through an out status string that equals "SUCCESS" on
 * success. A failed step makes the method return at once. The database manager object and the
 * stringPrimaryID field carry state from one call to the next.
 */
using System;
using System.Data;

using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public class clsQuotationCostTemplates
    {
        /// <summary>
        /// One manager instance serves every method of this object, so settings such as
        /// _stringCommand, _objCommandType and OraclParameters stay as the last call left them
        /// until the next call overwrites them.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Written by SaveData only when a header row is saved, and read back as the manipulation
        /// result, so it holds the ID of the last header saved through this instance.
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// Nothing in this class assigns the three error fields, so every InputOutput error
        /// parameter starts with their default null value.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        clsCommonFunction objCommonFunction;

        public clsQuotationCostTemplates()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsQuotationCostTemplates()
        {
        }

        /// <summary>
        /// Returns the status string, or null when an exception was caught. On success
        /// stringOutputResult[0] carries the header primary ID. objDataSet holds the incoming rows
        /// in tables "t1" (header) and "t2" (items), and objDatasetDefault gives the table layout
        /// the rows are merged into.
        /// </summary>
        public string PSL0103_QuotationCostTemplatesManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction         objOracleTransaction;
            DataSet                   objDatasetOld = null;
            DataRow                   objDataRow;
            System.Collections.Specialized.NameValueCollection   objNameValue = new System.Collections.Specialized.NameValueCollection();

            string                    stringKey;

            string                    stringCommand;
            bool                      isAdded = false;

            try
            {
                // Only the first header row decides whether a stored copy is needed. If "t1" has
                // no rows, the indexer throws and the catch block returns null.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The stored template comes back as two unnamed tables. They are renamed to
                    // match the incoming table names so that UpdatedRow can look up old rows by
                    // "t1"/"t2".
                    objDatasetOld = PSL0103A1_GetQuotationCostTemplatesLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTNCT_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        objDatasetOld.Tables[0].TableName = "t1";
                        objDatasetOld.Tables[1].TableName = "t2";

                        // MissingSchemaAction.Add copies over any table or column from the default
                        // set that the fetched data lacks, so the old set has every column the
                        // update step may touch.
                        objDatasetOld.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // From here on objDatasetDefault is the working set. Its table order, not the
                // table names, decides which branch each row takes below.
                objDatasetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is opened only after the connection opens successfully. Commit
                // is reached only when every row has been saved, because each failure returns
                // early.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are walked in index order, so every header row (table 0) is saved before
                // any item row (table 1). The item branch depends on this to find new header IDs
                // in objNameValue. Any table past index 1 matches no case and is skipped.
                for (int intTableIndex = 0; intTableIndex < objDatasetDefault.Tables.Count; intTableIndex++)
                {
                    if (objDatasetDefault.Tables[intTableIndex].Rows.Count > 0)
                    {
                        for (int intRecordIndex = 0; intRecordIndex < objDatasetDefault.Tables[intTableIndex].Rows.Count; intRecordIndex++)
                        {
                            objDataRow = objDatasetDefault.Tables[intTableIndex].Rows[intRecordIndex];
                            // Rows with an empty dml_indicator are left untouched and produce no
                            // database call.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (intTableIndex)
                                {
                                    case 0:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // For an update, the row is reconciled against the
                                            // stored copy loaded above, matched on QTNCT_ID. The
                                            // result is written back into objDataRow through the
                                            // ref parameter.
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetOld, ref objDataRow, "t1", "QTNCT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        objODBManager.OraclParameters = PSL0103A0_QuotationCostTemplates(objDataRow, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // This SaveData overload also returns the ID produced by
                                        // the procedure in stringPrimaryID, which the insert
                                        // mapping below and the final result rely on.
                                        objODBManager.SaveData(stringCommand, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // The status check is already guaranteed by the return
                                        // above, so only the insert test matters. It records the
                                        // row's client-side qtnct_id against the newly saved ID.
                                        if ((stringStatus == "SUCCESS") && (objDataRow["dml_indicator"].ToString() == "I"))        // For Adding
                                        {
                                            // Example: a new header arrives with qtnct_id "NEW1"
                                            // and is saved under ID X. The pair ("NEW1", X) is
                                            // stored, so item rows still pointing at "NEW1" can be
                                            // redirected to X.
                                            objNameValue.Add(objDataRow["qtnct_id"].ToString(), stringPrimaryID);
                                            isAdded = true;
                                        }
                                        break;

                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetOld, ref objDataRow, "t2", "QTNCTI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // Only new item rows are redirected, and only if this call
                                        // inserted a header. Updated items keep the qtnct_id they
                                        // already hold. A key with no entry in the collection
                                        // returns null and leaves the row unchanged.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && isAdded == true)
                                        {
                                            stringKey = objDataRow["qtnct_id"].ToString();
                                            if (objNameValue[stringKey] != null)
                                                objDataRow["qtnct_id"] = objNameValue[stringKey];
                                        }

                                        objODBManager.OraclParameters = PSL0103A2_QuotationCostTemplateItem(objDataRow, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // This overload returns no ID, so item saves leave
                                        // stringPrimaryID as the last header save set it.
                                        objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }

                objOracleTransaction.Commit();
                // A fresh one-element array replaces whatever the last SaveData returned, so
                // callers see only the header ID.
                stringOutputResult = new String[1];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception exc)
            {
                // The helper fills status and output from the exception. The method itself returns
                // null, so callers must read stringStatus rather than the return value.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns inside the loop, so the
                // connection opened above is always handed back to DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);

                objNameValue = null;
                stringKey = null;
                stringCommand = null;			

                objOracleTransaction = null;
                objDataRow = null;							

                objDatasetOld = null;
            }
        }

        /// <summary>
        /// Builds the header parameter array and sets the procedure name in stringCommandText. It
        /// returns null with a non-SUCCESS status when a helper step fails. Slot 0 is the return
        /// value. Slots 12–26 and 30–35 are filled by helper methods, since the next explicit slots
        /// after them are 27 and 36.
        /// </summary>
        public OracleParameter[] PSL0103A0_QuotationCostTemplates(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSL0103A0.qut_cost_template";

            try
            {
                OracleParameter[] objParameter = new OracleParameter[47];

                objParameter[1] = new OracleParameter("p_qtnct_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies the business-entity ID. Other methods use stringInfo[0]
                // as the data source, stringInfo[2] as the modifying user and stringInfo[3] as the
                // place of modification.
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_qtnct_id", OracleDbType.Varchar2);
                // An insert gets a newly generated ID, built from trans_date and using the same
                // manager and connection. Any other indicator reuses the row's existing qtnct_id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // If sequence generation fails, the whole array is dropped and the caller
                    // returns the failure status without saving.
                    objParameter[2].Value = objCommonFunction.GenerateSequences("QTNCT", "QTNCT", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objParameter[2].Value = objDataRow["qtnct_id"].ToString();

                objParameter[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["name"].ToString();

                objParameter[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // An empty date string is sent as a null value instead of being converted. A
                // conversion failure aborts the build with that helper's status.
                if (objDataRow["trans_date"].ToString() != "")
                {
                    objParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objParameter[4].Value = null;

                objParameter[5] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameter[5].Value = objDataRow["becty_id"].ToString();

                objParameter[6] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameter[6].Value = objDataRow["bectyl_id"].ToString();

                objParameter[7] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParameter[7].Value = objDataRow["bedc_id"].ToString();

                objParameter[8] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameter[8].Value = objDataRow["remarks"].ToString();

                objParameter[9] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParameter[9].Value = objDataRow["trans_status"].ToString();
                
                objParameter[10] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objParameter[10].Value = objDataRow["process_status"].ToString();

                objParameter[11] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objParameter[11].Value = objDataRow["trans_type"].ToString();

                // The helper is given start index 12 and must fill slots 12 through 26, because
                // the code resumes at 27. Its status is checked like every other step.
                objCommonFunction.ReferenceFieldInfo(12, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[27] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[27].Value = objDataRow["delmark"].ToString();

                objParameter[28] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);                
                // Every saved header is marked "UNSEND" regardless of its previous value.
                objParameter[28].Value = "UNSEND";

                objParameter[29] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objParameter[29].Value = stringInfo[0];

                // Audit fields go into slots 30 through 35. The from/to dates follow at 36, so the
                // helper's fill count must stay six.
                objCommonFunction.AuditTrialInfoP(30, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[36] = new OracleParameter("p_from_date", OracleDbType.Date);
                if (objDataRow["from_date"].ToString() != "")
                {
                    objParameter[36].Value = objCommonFunction.ConvertToOracleDate(objDataRow["from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objParameter[36].Value = null;

                objParameter[37] = new OracleParameter("p_to_date", OracleDbType.Date);                
                if (objDataRow["to_date"].ToString() != "")
                {
                    objParameter[37].Value = objCommonFunction.ConvertToOracleDate(objDataRow["to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objParameter[37].Value = null;

                objParameter[38] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[38].Value = "SALES";

                objParameter[39] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // Both builders send "Y" for p_update_id, "SALES" as g_module_name and "N" for
                // p_commit.
                objParameter[39].Value = "Y";

                objParameter[40] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[40].Value = objDataRow["rowid"].ToString();

                objParameter[41] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // With "N" the procedure is told not to commit. In the save path, the only commit
                // is the Commit call in the manipulation method.
                objParameter[41].Value = "N";

                // The error code, message and details are InputOutput with fixed sizes of 100,
                // 4000 and 4000 characters, so the procedure can write its messages back into
                // them.
                objParameter[42] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[42].Direction = ParameterDirection.InputOutput;
                objParameter[42].Value = stringErrorCode;

                objParameter[43] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[43].Direction = ParameterDirection.InputOutput;
                objParameter[43].Value = stringErrorMsg;

                objParameter[44] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[44].Direction = ParameterDirection.InputOutput;
                objParameter[44].Value = stringErrorDetails;

                objParameter[45] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameter[45].Value = objDataRow["dml_indicator"].ToString();

                // Output direction lets the procedure return the saved row's ID through p_id.
                objParameter[46] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objParameter[46].Direction = ParameterDirection.Output;
                objParameter[46].Value = stringPrimaryID;

                // Slot 0 is filled last, but its position in the array is fixed at the front as
                // the function's return value.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success clears stringOutputResult to null, unlike the failure paths, which leave
                // whatever the failing helper produced.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the item parameter array and sets the procedure name in stringCommandText, with
        /// the same conventions as the header builder. Reference fields take slots 26–40 and audit
        /// fields 44–49, both the same width as in the header layout.
        /// </summary>
        public OracleParameter[] PSL0103A2_QuotationCostTemplateItem(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSL0103A2.qut_cost_template_item";

            try
            {
                OracleParameter[] objParameter = new OracleParameter[61];

                objParameter[1] = new OracleParameter("p_qtnct_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_qtnct_id", OracleDbType.Varchar2);
                // For a new item under a new header, the caller has already replaced this value
                // with the generated header ID.
                objParameter[2].Value = objDataRow["qtnct_id"].ToString();
               
                objParameter[3] = new OracleParameter("p_qtncti_id", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["qtncti_id"].ToString();

                objParameter[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["besp_id"].ToString();

                objParameter[5] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objParameter[5].Value = objDataRow["beser_id"].ToString();

                objParameter[6] = new OracleParameter("p_service_description", OracleDbType.Varchar2);
                objParameter[6].Value = objDataRow["service_description"].ToString();

                objParameter[7] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameter[7].Value = objDataRow["remarks"].ToString();

                objParameter[8] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objParameter[8].Value = objDataRow["beserpo_id"].ToString();

                objParameter[9] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objParameter[9].Value = objDataRow["beserpo_id_1"].ToString();

                objParameter[10] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParameter[10].Value = objDataRow["becur_id"].ToString();

                objParameter[11] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                {
                    objParameter[11].Value = null;
                }
                else
                {
                    objParameter[11].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
                }

                objParameter[12] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objParameter[12].Value = objDataRow["base_uom_id"].ToString();

                objParameter[13] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString() == "")
                {
                    objParameter[13].Value = null;
                }
                else
                {
                    objParameter[13].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                }

                objParameter[14] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                {
                    objParameter[14].Value = null;
                }
                else
                {
                    objParameter[14].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                }

                objParameter[15] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objParameter[15].Value = objDataRow["betat_id"].ToString();

                objParameter[16] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParameter[16].Value = objDataRow["trans_status"].ToString();

                objParameter[17] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objParameter[17].Value = objDataRow["process_status"].ToString();

                objParameter[18] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objParameter[18].Value = objDataRow["trans_type"].ToString();

                objParameter[19] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                // The three item dates follow the header rule: an empty string becomes null, and
                // other text goes through ConvertToOracleDate, whose failure aborts the build.
                if (objDataRow["valid_till_date"].ToString() != "")
                {
                    objParameter[19].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objParameter[19].Value = null;

                objParameter[20] = new OracleParameter("p_date_from", OracleDbType.Date);
                if (objDataRow["date_from"].ToString() != "")
                {
                    objParameter[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["date_from"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objParameter[20].Value = null;

                objParameter[21] = new OracleParameter("p_date_to", OracleDbType.Date);
                if (objDataRow["date_to"].ToString() != "")
                {
                    objParameter[21].Value = objCommonFunction.ConvertToOracleDate(objDataRow["date_to"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objParameter[21].Value = null;

                objParameter[22] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objParameter[22].Value = objDataRow["trans_id_1"].ToString();

                objParameter[23] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objParameter[23].Value = objDataRow["trans_id_2"].ToString();

                objParameter[24] = new OracleParameter("p_min_price", OracleDbType.Double);
                if (objDataRow["min_price"].ToString() == "")
                {
                    objParameter[24].Value = null;
                }
                else
                {
                    objParameter[24].Value = Convert.ToDouble(objDataRow["min_price"].ToString());
                }

                objParameter[25] = new OracleParameter("p_max_price", OracleDbType.Double);
                if (objDataRow["max_price"].ToString() == "")
                {
                    objParameter[25].Value = null;
                }
                else
                {
                    objParameter[25].Value = Convert.ToDouble(objDataRow["max_price"].ToString());
                }

                // Starting at 26, the reference helper must stop at 40 because p_delmark is placed
                // at 41.
                objCommonFunction.ReferenceFieldInfo(26, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[41] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[41].Value = objDataRow["delmark"].ToString();

                objParameter[42] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[42].Value = "UNSEND";

                objParameter[43] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objParameter[43].Value = stringInfo[0];

                // The audit helper fills 44 through 49, and p_serp_id takes 50 after it.
                objCommonFunction.AuditTrialInfoP(44, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[50] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objParameter[50].Value = objDataRow["serp_id"].ToString();

                objParameter[51] = new OracleParameter("p_serp_description", OracleDbType.Varchar2);
                objParameter[51].Value = objDataRow["serp_description"].ToString();

                objParameter[52] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[52].Value = "SALES";

                objParameter[53] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[53].Value = "Y";

                objParameter[54] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[54].Value = objDataRow["rowid"].ToString();

                objParameter[55] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[55].Value = "N";

                objParameter[56] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[56].Direction = ParameterDirection.InputOutput;
                objParameter[56].Value = stringErrorCode;

                objParameter[57] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[57].Direction = ParameterDirection.InputOutput;
                objParameter[57].Value = stringErrorMsg;

                objParameter[58] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[58].Direction = ParameterDirection.InputOutput;
                objParameter[58].Value = stringErrorDetails;

                objParameter[59] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameter[59].Value = objDataRow["dml_indicator"].ToString();

                objParameter[60] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objParameter[60].Direction = ParameterDirection.Output;
                objParameter[60].Value = stringPrimaryID;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns one page of template headers for the business entity. intRecordFrom and
        /// intRecordTo bound the page, and the filter and ordering are passed as text for the
        /// procedure to apply. intTotal receives the full match count, or 0 when a step fails.
        /// </summary>
        public DataSet PSL0103A1_GetQuotationCostTemplatesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[]		objParameter;
            DataSet					objDataset = null;

            // Set before the try so the out parameter has a value on every return path, including
            // the early null return.
            intTotal = 0;
            
            try
            {
                objDataset = new DataSet();
                objParameter = new OracleParameter[8];

                // Command text and type are stored on the shared manager, which GetDataAdapter
                // then uses with the parameter array passed to it.
                objODBManager._stringCommand = "PSL0103A1.get_qut_cost_template_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameter[0] = new OracleParameter("p_qtnct_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[1].Value = intRecordFrom;

                objParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordTo;

                objParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[3].Value = stringExpression;

                objParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[4].Value = stringOrderBy;

                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[5].Direction = ParameterDirection.Output;
                // The initial value is 0. The procedure overwrites it through the Output
                // direction, and it is read back after the query runs.
                objParameter[5].Value = intTotal;

                // The rows come back through this ref cursor, which GetDataAdapter turns into the
                // returned DataSet.
                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[6].Direction = ParameterDirection.Output;

                objParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;

                objDataset = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // TryParse sets intTotal to 0 when the returned count text is not a valid integer,
                // so no exception comes from this step.
                int.TryParse(objParameter[5].Value.ToString(), out intTotal);

                objParameter = null;
                return objDataset;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Clearing the local in finally does not affect the caller, because the return
                // value was already taken from the local before this runs.
                objDataset = null;
            }
        }

        /// <summary>
        /// Fetches one stored template by ID through two ref cursors. The result has two tables,
        /// header first and items second, in the order the manipulation method expects when it
        /// renames them "t1" and "t2". Returns null with the failure status when the fetch fails.
        /// </summary>
        public DataSet PSL0103A1_GetQuotationCostTemplatesLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet					objDataset = new DataSet();

            try
            {
                objODBManager._stringCommand = "PSL0103A1.get_qut_cost_template_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Unlike the save builders, the input parameters here carry an explicit size of
                // 950.
                OracleParameter[]		objParameter = new OracleParameter[9];

                objParameter[1] = new OracleParameter("p_qtnct_be_id", OracleDbType.Varchar2, 950);
                objParameter[1].Direction = ParameterDirection.Input;
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_qtnct_id", OracleDbType.Varchar2, 950);
                objParameter[2].Direction = ParameterDirection.Input;
				objParameter[2].Value = stringId;

                objParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[3].Direction = ParameterDirection.Output;

                objParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                objParameter[4].Direction = ParameterDirection.Output;

                objParameter[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[5].Value = "SALES";

                objParameter[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[6].Value = stringErrorCode;

                objParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;

                objParameter[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                
                objDataset = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParameter = null;
                return objDataset;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objDataset = null;
            }
        }

        /// <summary>
        /// Asks the unit-price procedure to act on the template with the given ID and returns the
        /// string produced by SaveData, or null on failure. The connection is disposed in finally
        /// on every path.
        /// </summary>
        public string PLO0901A6_UpdateCostTempUnitPriceR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Preset so the out parameter is assigned even before the first call that sets it.
            stringOutputResult = new string[3];
            
            try
            {
                objODBManager._stringCommand = "PLO0901A6.update_cost_temp_unit_price";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameter = new OracleParameter[6];

                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
				objParameter[2].Value = stringId;

                objParameter[3] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[3].Direction = ParameterDirection.InputOutput;
                objParameter[3].Value = stringErrorCode;

                objParameter[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[4].Direction = ParameterDirection.InputOutput;
                objParameter[4].Value = stringErrorMsg;

                objParameter[5] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[5].Direction = ParameterDirection.InputOutput;
                objParameter[5].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // This SaveData overload takes the parameter array directly and runs the command
                // text and type set on the manager just above.
                string stringCommand = objODBManager.SaveData(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objParameter = null;
                return stringCommand;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Copies a template to a new one with the given name and date range. It returns the
        /// SaveData result string, and on success puts the new template's ID in the first slot of
        /// stringOutputResult. The connection is disposed in finally on every path.
        /// </summary>
        public string PSL0103A0_CopyCostTemplatesR1V1(string stringID, string stringName,DateTime objFromDate,DateTime objToDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            OracleParameter[] objParameter;
            try
            {
                objODBManager._stringCommand = "PSL0103A0.copy_cost_template";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParameter = new OracleParameter[12];

                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringID;


                objParameter[2] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objParameter[2].Value = stringName;

                // The dates are passed as DateTime values as given, without the string conversion
                // the row-based builders use.
                objParameter[3] = new OracleParameter("p_from_date", OracleDbType.Date);
                objParameter[3].Value = objFromDate;               

                objParameter[4] = new OracleParameter("p_to_date", OracleDbType.Date);
                objParameter[4].Value = objToDate;              
                                         

                // Modification fields come from stringInfo: [3] for where the change was made and
                // [2] for who made it.
                objParameter[5] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParameter[5].Value = stringInfo[3];

                objParameter[6] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParameter[6].Value = stringInfo[2];

                objParameter[7] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The current time goes through the shared date converter as text, and a failed
                // conversion stops the copy before anything is sent.
                objParameter[7].Value =	objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

                // The copy procedure returns the new template's ID through this output parameter,
                // which is read after SaveData succeeds.
                objParameter[8] = new OracleParameter("p_ret_id", OracleDbType.Varchar2,500);
                objParameter[8].Direction = ParameterDirection.Output;

                objParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorCode;

                objParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorMsg;

                objParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[11].Direction = ParameterDirection.InputOutput;
                objParameter[11].Value = stringErrorDetails;

                
                string strParam = objODBManager.SaveData(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Only a non-null result from SaveData leads to the new ID being read. A null
                // result returns null without touching the output array.
                if (stringStatus == "SUCCESS" && strParam != null)
                {
                    
                    // The output parameter's value is turned into text and placed in the first
                    // slot of the array SaveData handed back through stringOutputResult.
                    stringOutputResult[0] = objParameter[8].Value.ToString();

                }
                return strParam;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
