/// <PackageName>
/// Evtaren.G8CLS.DataProvider.Sales
/// </PackageName>
/// <ClassName>
/// Evtaren.G8CLS.DataProvider.Sales.clsCostPrice
/// </ClassName>
/// <Description>
/// this is the data provider for custom Sales
/// </Description>
using Oracle.DataAccess.Client;
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8;
using System.Collections.Specialized;
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        #region Initializes Parameters of PBL0105A11_QuotationServiceFrequency R1V1
        /// <summary>
        /// Prepares and runs quotation writes against Oracle packages.
        /// PBL0105A11_QuotationServiceFrequencyR1V1 turns one DataRow into a fixed 51-slot
        /// OracleParameter array for PBL0105A11.quotation_service_freq. In that array, slot 0 is
        /// the function return value and slots 47 to 49 carry error text back; failure is reported
        /// through stringStatus and a null result. PBL0107_QtnManipulationR1V20 merges incoming
        /// rows into the default DataSet, opens a connection and a transaction, then walks tables
        /// t1, t2 and t3 in that order. For each marked row it builds parameters with sibling
        /// builders and saves through objODBManager. Quotation inserts in t1 record their returned
        /// IDs so that child rows inserted in t2 and t3 can be re-pointed at them before the single
        /// commit.
        /// </summary>
        public OracleParameter[] PBL0105A11_QuotationServiceFrequencyR1V1(DataRow objDataRow,
            string[] stringInfo, out string stringCommandText, out string stringStatus,
            out string[] stringOutputResult)
        {
            //-------------------------------------------------------------------------------
            // Purpose                  : Initializes Parameters of PBL0105A11_QuotationServiceFrequencyR1V1
            //-------------------------------------------------------------------------------
            // Return value             : OracleParameter[]
            //-------------------------------------------------------------------------------
            // Arguments                : DataRow objDataRow, string[] stringInfo,
            //                          : out string stringCommandText,
            //                          : out string stringStatus, 
            //                          : out string[] stringOutputResult
            //-------------------------------------------------------------------------------

            stringCommandText = "PBL0105A11.quotation_service_freq";

            try
            {
                // Size 51 gives indexes 0 to 50, matching the highest slot written below; slots
                // are filled here and by the two helper calls rather than strictly in order, and
                // slot 0 is set last.
                OracleParameter[] objOracleParameter = new OracleParameter[51];
                //T1 Original
                objOracleParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                // ToString turns DBNull into an empty string, so a null text column is sent as an
                // empty Varchar2 rather than a database null; a column absent from the row throws
                // and ends in the catch.
                objOracleParameter[1].Value = objDataRow[@"qtn_be_id"].ToString();

                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow[@"qtn_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_qtnser_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow[@"qtnser_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_qtnserf_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow[@"qtnserf_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_qty_from", OracleDbType.Double);
                if (objDataRow[@"qty_from"].ToString() == "")
                    objOracleParameter[5].Value = 0;
                else
                    objOracleParameter[5].Value = Convert.ToDouble(objDataRow[@"qty_from"].ToString());

                // Same empty-to-zero rule as qty_from, so a blank qty_to reaches the procedure as
                // 0 and cannot be told apart from an explicit 0.
                objOracleParameter[6] = new OracleParameter("p_qty_to", OracleDbType.Double);
                if (objDataRow[@"qty_to"].ToString() == "")
                    objOracleParameter[6].Value = 0;
                else
                    objOracleParameter[6].Value = Convert.ToDouble(objDataRow[@"qty_to"].ToString());

                objOracleParameter[7] = new OracleParameter("p_frequency", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow[@"frequency"].ToString();

                objOracleParameter[8] = new OracleParameter("p_frequency_day", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow[@"frequency_day"].ToString();

                objOracleParameter[9] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOracleParameter[9].Value = objDataRow[@"beser_id"].ToString();

                objOracleParameter[10] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow[@"description"].ToString();

                // gross_amt, qty and unit_price follow the same rule and are passed as given;
                // nothing here checks that they agree with each other.
                objOracleParameter[11] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow[@"gross_amt"].ToString() == "")
                    objOracleParameter[11].Value = 0;
                else
                    objOracleParameter[11].Value = Convert.ToDouble(objDataRow[@"gross_amt"].ToString());

                objOracleParameter[12] = new OracleParameter("p_qty", OracleDbType.Double);
                if (objDataRow[@"qty"].ToString() == "")
                    objOracleParameter[12].Value = 0;
                else
                    objOracleParameter[12].Value = Convert.ToDouble(objDataRow[@"qty"].ToString());

                objOracleParameter[13] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow[@"unit_price"].ToString() == "")
                    objOracleParameter[13].Value = 0;
                else
                    objOracleParameter[13].Value = Convert.ToDouble(objDataRow[@"unit_price"].ToString());

                objOracleParameter[14] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow[@"remarks"].ToString();

                objOracleParameter[15] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow[@"trans_type"].ToString();

                objOracleParameter[16] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow[@"betat_id"].ToString();

                objOracleParameter[17] = new OracleParameter("p_week_start_from", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow[@"week_start_from"].ToString();

                objOracleParameter[18] = new OracleParameter("p_week_end_to", OracleDbType.Varchar2);
                objOracleParameter[18].Value = objDataRow[@"week_end_to"].ToString();

                // ReferenceFieldInfo gets 19 as its starting index and fills the shared array in
                // place; slots 19 to 33 are not set anywhere else in this method. Its status
                // overwrites stringStatus, and a non-SUCCESS result stops the build with null
                // while keeping the helper's output result.
                objCommonFunction.ReferenceFieldInfo(19, objDataRow, stringInfo, objOracleParameter,
                                        out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[34] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[34].Value = objDataRow[@"delmark"].ToString();

                objOracleParameter[35] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status and data source are constants, not read from the row.
                objOracleParameter[35].Value = @"UNSEND";

                objOracleParameter[36] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[36].Value = @"APPLICATION";

                // AuditTrialInfo starts at slot 37, and slots 37 to 42 are not set elsewhere here;
                // a non-SUCCESS status again returns null.
                objCommonFunction.AuditTrialInfo(37, objDataRow, stringInfo, objOracleParameter,
                                           out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[43] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[43].Value = @"SALES";

                //Update_Id (2)
                objOracleParameter[44] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always Y here.
                objOracleParameter[44].Value = @"Y";

                objOracleParameter[45] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid is read like the other text columns, so a null rowid becomes an empty
                // string.
                objOracleParameter[45].Value = objDataRow["rowid"].ToString();

                //Commit (3)
                objOracleParameter[46] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is always N; in PBL0107_QtnManipulationR1V20 the commit happens once,
                // through the OracleTransaction, after every row is saved.
                objOracleParameter[46].Value = @"N";

                //Return Errors (4)
                objOracleParameter[47] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write back strings up to those lengths; they start from the fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails.
                objOracleParameter[47].Direction = ParameterDirection.InputOutput;
                objOracleParameter[47].Value = stringErrorCode;

                objOracleParameter[48] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[48].Direction = ParameterDirection.InputOutput;
                objOracleParameter[48].Value = stringErrorMsg;

                objOracleParameter[49] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[49].Direction = ParameterDirection.InputOutput;
                objOracleParameter[49].Value = stringErrorDetails;

                //Miscellaneous
                objOracleParameter[50] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[50].Value = objDataRow[@"dml_indicator"].ToString();

                // A ReturnValue parameter of up to 255 characters means the command text is called
                // as a function whose result comes back in the first slot.
                objOracleParameter[0] = new OracleParameter(@"returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // Resets the output result to three empty slots, discarding whatever the helpers
                // wrote on their successful calls.
                stringOutputResult = new string[3];
                return objOracleParameter;
            }
            catch (Exception e)
            {
                // Exception assigns both out parameters, which C# requires before leaving; the
                // caller then receives a null array.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region Updates The Data Base in PBL0107
        /// <summary>
        /// Returns stringStatus on success and on each handled failure, but null when an exception
        /// is caught; on success stringOutputResult[0] holds the primary ID from the last t1 save.
        /// </summary>
        public string PBL0107_QtnManipulationR1V20(DataSet objDataSet, DataSet objDatasetDefault,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //-------------------------------------------------------------------------------
            // Purpose                  : Update Data Base
            //-------------------------------------------------------------------------------
            // Return value             : string
            //-------------------------------------------------------------------------------
            // Arguments                : DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo,
            //                            out string stringStatus, out string[] stringOutputResult
            //-------------------------------------------------------------------------------
            OracleTransaction objTransaction = null;
            DataSet objDataSetIn = null;
            DataRow objDataRow = null;
            DataRow[] objDataRows = new DataRow[10];
            // Maps each inserted quotation's incoming qtn_id to the ID output by SaveData. Add
            // with a repeated key keeps both values, and the indexer then returns them joined by a
            // comma.
            NameValueCollection objNameValueCollection = new NameValueCollection();
            string stringQtnID = null, stringCommandText = null;
            // Set only after a t1 insert succeeds; until then, t2 and t3 inserts keep their own
            // qtn_id.
            bool blnIsInsert = false;
            try
            {
                int intCount;
                int intRow;

                #region Merge Existing DataSet with the New DataSet in Scenario I
                // Only the first t1 row's indicator is checked. When it is not I, the last stored
                // record for that QTN_ID is loaded so later U rows can be reconciled against it.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // An empty t1 table makes Rows[0] throw, ending in the catch with a null
                    // result. The load writes the same stringStatus and stringOutputResult, and
                    // any non-SUCCESS value is returned as is.
                    objDataSetIn = PBL0105A1_GetContractLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(),
                                                                stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    { }
                    else
                        return stringStatus;

                    // Naming the loaded tables t1 to t3 lets Merge and UpdatedRow match them with
                    // the incoming tables by name; fewer than three returned tables throws here.
                    objDataSetIn.Tables[0].TableName = "t1";
                    objDataSetIn.Tables[1].TableName = "t2";
                    objDataSetIn.Tables[2].TableName = "t3";

                    // With preserveChanges false, the default rows overwrite matching loaded rows,
                    // and MissingSchemaAction.Add brings in columns or tables the loaded set
                    // lacks.
                    objDataSetIn.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                    stringOutputResult = new string[3];
                }
                #endregion
                // Incoming rows are merged into objDatasetDefault, which is the set the save loop
                // walks; rows match by primary key when the tables define one and are otherwise
                // appended.
                objDatasetDefault.Merge(objDataSet, false);

                //Connection Open
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is opened on objODBManager's connection only after
                // OpenConnection reports SUCCESS.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Tables are taken by position, so every t1 row is saved before any t2 or t3 row;
                // this order fills objNameValueCollection before child rows need it. Tables past
                // index 2 match no case and are skipped.
                for (intCount = 0; intCount < objDatasetDefault.Tables.Count; intCount++)
                {
                    if (objDatasetDefault.Tables[intCount].Rows.Count > 0)
                    {
                        for (intRow = 0; intRow < objDatasetDefault.Tables[intCount].Rows.Count; intRow++)
                        {
                            objDataRow = objDatasetDefault.Tables[intCount].Rows[intRow];
                            // Rows whose dml_indicator is empty or DBNull are treated as unchanged
                            // and skipped.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (intCount)
                                {
                                    #region Quotation in T1
                                    case 0:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // For U rows, UpdatedRow can replace objDataRow
                                            // through ref, using the t1 data loaded earlier and
                                            // keyed on QTN_ID, before parameters are built.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetIn, ref objDataRow, "t1",
                                                "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // The builder's array is stored on objODBManager for the
                                        // SaveData call that follows, and its command text names
                                        // the procedure to run.
                                        objODBManager.OraclParameters = PBL0105A0_QuotationR1V20(objDataRow,
                                                                       stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // This overload also outputs an ID into the
                                        // stringPrimaryID field, which the insert mapping and the
                                        // final result use.
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // Example: an inserted quotation with qtn_id TMP1
                                            // whose save outputs 1005 maps TMP1 to 1005, and a
                                            // later t2 or t3 insert carrying TMP1 is rewritten to
                                            // 1005.
                                            objNameValueCollection.Add(objDataRow["qtn_id"].ToString(), stringPrimaryID);
                                            blnIsInsert = true;
                                        }
                                        break;
                                    #endregion

                                    #region Quotation Items in T2
                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Same reconciliation as t1, keyed on QTNI_ID in t2.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetIn, ref objDataRow,
                                                        "t2", "QTNI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Only inserts are re-pointed, and only after a t1 insert;
                                        // a child whose qtn_id has no entry keeps its value, such
                                        // as an item added to a quotation not inserted in this
                                        // call.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnIsInsert)
                                        {
                                            stringQtnID = objDataRow["qtn_id"].ToString();
                                            if (objNameValueCollection[stringQtnID] != null)
                                                objDataRow["qtn_id"] = objNameValueCollection[stringQtnID];
                                        }
                                        objODBManager.OraclParameters = PBL0105A6_QuotationItemsRIV1(objDataRow,
                                                                        stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // This overload outputs no ID, so stringPrimaryID keeps
                                        // the value from the last t1 save.
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                    #endregion

                                    #region Quotation Document in T3
                                    case 2:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Documents reconcile on QTNDOC_ID in t3.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetIn, ref objDataRow,
                                                        "t3", "QTNDOC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Same mapping rule as items, so new documents take the
                                        // quotation ID produced in this call.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnIsInsert)
                                        {
                                            stringQtnID = objDataRow["qtn_id"].ToString();
                                            if (objNameValueCollection[stringQtnID] != null)
                                                objDataRow["qtn_id"] = objNameValueCollection[stringQtnID];
                                        }
                                        objODBManager.OraclParameters = PBL0105A8_QuotationDocumentRIV9(objDataRow,
                                                                                stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                    #endregion
                                }
                            }
                        }
                    }
                }
                // Commit runs once, after all three tables are processed; any earlier return or
                // exception skips it.
                objTransaction.Commit();
                stringOutputResult = new string[1];
                // When no t1 row was marked, this is whatever stringPrimaryID already held.
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;

            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                // A caught exception returns null instead of a status string, while stringStatus
                // carries the status set by Exception.
                return null;
            }
            finally
            {
                // Runs on every exit, including the early status returns, so the connection is
                // disposed even when Commit was not reached.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                stringQtnID = null;
                stringCommandText = null;
                objTransaction = null;
                objDataRow = null;
                objDataSetIn = null;
                objDataRows = null;
            }
        }
        #endregion

    }
}
