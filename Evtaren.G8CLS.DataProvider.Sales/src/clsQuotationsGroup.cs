/*
 * Saves, reads and confirms quotation groups and their agreement rows through Oracle stored
 * procedures. Each manipulation method merges the caller's rows into a default DataSet, opens a
 * connection and begins a transaction. It then walks table 0 (group rows) and table 1 (agreement
 * rows), building a parameter array for each row with a builder method, storing it on
 * objODBManager and calling SaveData. Keys returned for inserted groups are remembered so
 * agreement rows inserted in the same call are pointed at them before they are built. Every method
 * reports its outcome through the stringStatus out parameter, and only "SUCCESS" lets the next
 * step run. The three manipulation methods share one flow and differ only in which builders they
 * call, and so in which extra columns are sent.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// Each instance owns one database manager and one helper and keeps the last saved key in a
    /// field, so values set by one call can still be there for the next call on the same instance.
    /// </summary>
    public class clsQuotationsGroup
    {
        /// <summary>
        /// Holder of the connection, command and parameters used by every method. Read methods set
        /// its _stringCommand and _objCommandType, and save paths set its OraclParameters, each
        /// just before the call that consumes them.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        #region Error Details

        /// <summary>
        /// Receives the key reported by the SaveData overload used for group rows. The manipulation
        /// methods return it after commit, and the group builders seed the p_id output slot with
        /// it.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// Seed values for the InputOutput error code, message and details slots. Nothing in this
        /// class assigns these fields, so each goes out as null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        #endregion

        /// <summary>
        /// Shared helper for row reconciliation, date conversion, key generation, the reference and
        /// audit parameter blocks, and exception reporting. Every catch block below relies on its
        /// Exception method to fill the status outputs.
        /// </summary>
        clsCommonFunction objCommonFunction;


        /// <summary>
        /// Creates the manager and helper once per instance. No connection is opened here; the
        /// manipulation methods open one per call and dispose it in their finally blocks.
        /// </summary>
        public clsQuotationsGroup()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        
        /// <summary>
        /// Empty finalizer that releases nothing. Connection cleanup for saves happens in the
        /// manipulation methods' finally blocks.
        /// </summary>
        ~clsQuotationsGroup()
        { }

        #region PBL0301.aspx

        //Object level saving (for default version)
        public string PBL0301_QuotationsGroupManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Started only after the connection opens, and committed only after every row in
            // tables 0 and 1 has saved. Any early return therefore leaves it uncommitted.
            OracleTransaction objOracleTransaction;
            // Stays null when the first t1 row is an insert, because nothing is fetched in that
            // case. It is the stored copy passed to UpdatedRow for rows marked "U".
            DataSet objDS = null;
            DataRow objDR;

            // Maps the QTNG_ID a new group row carried in the caller's DataSet to the key SaveData
            // returned for it. Example: a group row arriving with QTNG_ID "N1" that saves with key
            // "G7" adds N1→G7. An inserted agreement row with QTNG_ID "N1" is then rewritten to
            // "G7" before its parameters are built.
            NameValueCollection objHTriNameValCol = new NameValueCollection();
            string stringCompID;
            string stringCommandText;

            // Becomes true once any group row in this call is inserted. Agreement rows are only
            // looked up in the map while it is true.
            bool boolNewRecord = false;

            try
            {
                // Only the first row of t1 decides whether the stored record is fetched. t1 must
                // exist and hold at least one row; otherwise the indexer throws and the catch
                // block reports the exception.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Reads the stored group and its agreements by the first row's QTNG_ID. A
                    // failed read returns its status before any connection is opened here.
                    objDS = PBL0301A1_GetQuotationsGroupLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTNG_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renaming the two returned tables to t1 and t2 aligns them with the
                        // caller's table names and with the names handed to UpdatedRow below.
                        objDS.Tables[0].TableName = "t1";
                        objDS.Tables[1].TableName = "t2";
                        // Folds the defaults into the stored copy. MissingSchemaAction.Add lets
                        // columns or tables that exist only in the defaults be added to it instead
                        // of being dropped.
                        objDS.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }
                // Overlays the caller's rows onto the defaults with preserveChanges false, so
                // incoming values win where rows match. From here on objDatasetDefault is the set
                // that gets saved, and its table order decides the save order.
                objDatasetDefault.Merge(objDataSet, false);
                // Opens the connection that GenerateSequences1 and SaveData reach through
                // objODBManager for every row in the loop. A failure returns its status before a
                // transaction is begun.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);


                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // Every save in the loop runs on this connection after this point. The builders
                // pass "N" for p_commit, and the one Commit call comes after the loop.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Despite its name, intRowCnt indexes tables, not rows. Index 0 holds group rows
                // and index 1 agreement rows, and the switch ignores further tables. Group rows
                // are therefore saved before agreement rows, which the key map depends on.
                for (int intRowCnt = 0; intRowCnt < objDatasetDefault.Tables.Count; intRowCnt++)
                {
                    if (objDatasetDefault.Tables[intRowCnt].Rows.Count > 0)
                    {
                        for (int intCnt = 0; intCnt < objDatasetDefault.Tables[intRowCnt].Rows.Count; ++intCnt)
                        {
                            objDR = objDatasetDefault.Tables[intRowCnt].Rows[intCnt];

                            // Rows with an empty dml_indicator, including DBNull, which converts
                            // to "", are skipped. Any non-empty value reaches the builders.
                            if (objDR["dml_indicator"].ToString() != "")
                            {
                                switch (intRowCnt)
                                {
                                    case 0:
                                        // For an update, UpdatedRow gets the caller's set, the
                                        // stored copy, the table name and the key column. It takes
                                        // the row by ref, so it may replace objDR before
                                        // parameters are built from it.
                                        if (objDR["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDR, "t1", "QTNG_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                        }

                                        // The builder sets stringCommandText to the procedure name
                                        // and returns the parameter array. The array is stored on
                                        // the manager so SaveData runs that command with it.
                                        objODBManager.OraclParameters = PBL0301A0_QuotationsGroup(objDR, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // This overload also writes the saved key into the
                                        // stringPrimaryID field. A failed save returns before
                                        // anything is added to the map.
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // Only inserted groups are recorded, keyed by the QTNG_ID
                                        // the row arrived with. Updated groups keep their existing
                                        // ID and need no mapping.
                                        if (stringStatus == "SUCCESS" && objDR["dml_indicator"].ToString() == "I")
                                        {
                                            objHTriNameValCol.Add(objDR["QTNG_ID"].ToString(), stringPrimaryID);
                                            boolNewRecord = true;
                                        }
                                        break;
                                    case 1:
                                        // Same update handling as table 0, but against t2 and
                                        // keyed by QTNAGG_ID.
                                        if (objDR["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDR, "t2", "QTNAGG_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Only inserted agreements are re-pointed, and only when a
                                        // group was inserted in this call. A QTNG_ID with no entry
                                        // in the map is left as it is, because the
                                        // NameValueCollection indexer returns null for an unknown
                                        // key.
                                        if (objDR["dml_indicator"].ToString() == "I" && boolNewRecord)
                                        {
                                            stringCompID = objDR["QTNG_ID"].ToString();
                                            if (objHTriNameValCol[stringCompID] != null)
                                                objDR["QTNG_ID"] = objHTriNameValCol[stringCompID];
                                        }

                                        // Agreement saves use the SaveData overload without a key
                                        // output, so stringPrimaryID keeps the value from the last
                                        // group save.
                                        objODBManager.OraclParameters = PBL0302A0_QuotationsAgmt(objDR, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        break;

                                }
                            }
                        }
                    }
                }

                // Reached only when every row saved with "SUCCESS", so the status returned below
                // is "SUCCESS". If no row had a marker, it is the status left by OpenConnection.
                objOracleTransaction.Commit();
                // Returns only the key from the most recent group save. If no group row was saved
                // in this call, the field still holds whatever an earlier call on this instance
                // left, or null.
                stringOutputResult = new string[1] { stringPrimaryID };
                return stringStatus;
            }
            catch (Exception objEx)
            {
                // Exception fills stringStatus and stringOutputResult from the caught exception.
                // This path returns null instead of the status, so callers must read the out
                // parameter rather than the return value.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns after a failed step, so
                // DisposeConnection is called whether or not Commit was reached.
                objODBManager.DisposeConnection(stringInfo);
                objHTriNameValCol = null;
                stringCommandText = null;
                objOracleTransaction = null;
                objDR = null;
            }

        }

        //Databaseble file
        public OracleParameter[] PBL0301A0_QuotationsGroup(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigning the procedure name before the try means the out parameter already has a
            // value if the catch path runs, as C# requires for out parameters.
            stringCommandText = "PBL0301A0.quotation_group";
            try
            {
                // 45 positional slots. Slot 0 is the return value and 1–11 are group columns. The
                // unset gap 12–26 is filled by ReferenceFieldInfo, 27–29 hold flags and source,
                // and the unset gap 30–35 is filled by AuditTrialInfoP. Slots 36–44 are control
                // and error values. Moving a slot means shifting the start indexes passed to both
                // helpers.
                OracleParameter[] objOraPara = new OracleParameter[45];

                objOraPara[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is sent as the be id here and in every other method of this class.
                // stringInfo must therefore hold at least two elements.
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                // Inserts get a new ID from GenerateSequences1, which is given the group's
                // qtngt_id and objODBManager; in the manipulation methods the connection is open
                // by then. Updates send the row's own qtng_id unchanged.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOraPara[2].Value = objCommonFunction.GenerateSequences1("QTN_GROUPS", "QTN_GROUPS", "Y", stringInfo, objDataRow["qtngt_id"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraPara[2].Value = objDataRow["qtng_id"].ToString();
                }

                objOraPara[3] = new OracleParameter("p_qtngt_id", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["qtngt_id"].ToString();

                objOraPara[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraPara[4].Value = objDataRow["description"].ToString();

                objOraPara[5] = new OracleParameter("p_subject", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["subject"].ToString();

                objOraPara[6] = new OracleParameter("p_start_date", OracleDbType.Date);
                // An empty start_date, including DBNull, is sent as null. Any other text goes
                // through ConvertToOracleDate, and a failed conversion returns null with the
                // helper's status.
                if (objDataRow["start_date"].ToString() == "")
                    objOraPara[6].Value = null;
                else
                {
                    objOraPara[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraPara[7] = new OracleParameter("p_end_date", OracleDbType.Date);
                // Same empty-to-null rule and conversion as start_date.
                if (objDataRow["end_date"].ToString() == "")
                    objOraPara[7].Value = null;
                else
                {
                    objOraPara[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraPara[8] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOraPara[8].Value = objDataRow["process_status"].ToString();


                objOraPara[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraPara[9].Value = objDataRow["remarks"].ToString();

                objOraPara[10] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Same empty-to-null rule and conversion, applied to trans_date.
                if (objDataRow["trans_date"].ToString() == "")
                    objOraPara[10].Value = null;
                else
                {
                    objOraPara[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraPara[11] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraPara[11].Value = objDataRow["trans_type"].ToString();

                // Fills the reference slots starting at 12 from the row. Its status is checked
                // before the fixed slot at 27 is written.
                objCommonFunction.ReferenceFieldInfo(12, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraPara[27] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[27].Value = objDataRow["delmark"].ToString();

                objOraPara[28] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every group save sends "UNSEND" for p_gw_status, whatever the row holds.
                objOraPara[28].Value = "UNSEND";

                objOraPara[29] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                // stringInfo[0] is sent as the data source.
                objOraPara[29].Value = stringInfo[0];

                // Fills the audit slots starting at 30 from the row and stringInfo. A failure
                // stops the build before the control slots are added.
                objCommonFunction.AuditTrialInfoP(30, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraPara[36] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[36].Value = "SALES";

                objOraPara[37] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y" from this builder.
                objOraPara[37].Value = "Y";

                objOraPara[38] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid column is sent as text, whatever it holds for inserts as well as
                // updates.
                objOraPara[38].Value = objDataRow["rowid"].ToString();



                objOraPara[39] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Sends "N" for p_commit. In this flow the commit is the single Commit call in the
                // manipulation method.
                objOraPara[39].Value = "N";

                // The error slots are InputOutput with sizes 100 and 4000, which set how much text
                // the procedure can write back into them.
                objOraPara[40] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[40].Direction = ParameterDirection.InputOutput;
                objOraPara[40].Value = stringErrorCode;

                objOraPara[41] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[41].Direction = ParameterDirection.InputOutput;
                objOraPara[41].Value = stringErrorMsg;

                objOraPara[42] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[42].Direction = ParameterDirection.InputOutput;
                objOraPara[42].Value = stringErrorDetails;

                objOraPara[43] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraPara[43].Value = objDataRow["dml_indicator"].ToString();

                // p_id is an Output slot with room for 50 characters, seeded with the key from the
                // previous save.
                objOraPara[44] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOraPara[44].Direction = ParameterDirection.Output;
                objOraPara[44].Value = stringPrimaryID;

                // The return-value slot is built last but sits at index 0, ahead of every input
                // slot.
                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;

                // On success the output array is cleared, so callers get only the parameters and
                // the status.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objOraPara;
            }
            catch (Exception objEx)
            {
                // Any exception, for example from a column name missing in the row, lands here.
                // The helper fills the status and null is returned, which the caller's status
                // check stops on.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            { }
        }

        public OracleParameter[] PBL0302A0_QuotationsAgmt(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try for the same out-parameter reason as in the group builder.
            stringCommandText = "PBL0302A0.quotation_agreement";
            try
            {
                // 40 positional slots. Slot 0 is the return value and 1–6 are agreement columns.
                // The unset gap 7–21 is for ReferenceFieldInfo, 22–24 are flags and source, and
                // the gap 25–30 is for AuditTrialInfoP. Slot 31 is the agreement number and 32–39
                // are control and error slots. There is no p_id output, matching the SaveData
                // overload used for agreements.
                OracleParameter[] objOraPara = new OracleParameter[40];

                objOraPara[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                // qtng_id is read after the manipulation loop may have replaced it with the key of
                // a group inserted earlier in the same transaction.
                objOraPara[2] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                objOraPara[2].Value = objDataRow["qtng_id"].ToString();

                objOraPara[3] = new OracleParameter("p_qtnagg_id", OracleDbType.Varchar2);
                // qtnagg_id is sent as the row holds it; this builder generates no ID for inserts.
                objOraPara[3].Value = objDataRow["qtnagg_id"].ToString();

                objOraPara[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraPara[4].Value = objDataRow["description"].ToString();

                objOraPara[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["remarks"].ToString();


                objOraPara[6] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraPara[6].Value = objDataRow["trans_status"].ToString();

                // Reference slots start at 7 here instead of 12, because the agreement has fewer
                // fixed columns ahead of them.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraPara[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[22].Value = objDataRow["delmark"].ToString();

                objOraPara[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[23].Value = "UNSEND";

                objOraPara[24] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraPara[24].Value = stringInfo[0];

                // Audit slots start at 25, just after the data-source slot.
                objCommonFunction.AuditTrialInfoP(25, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraPara[31] = new OracleParameter("p_aggmt_no", OracleDbType.Varchar2);
                // The agreement number is sent as text straight from the row.
                objOraPara[31].Value = objDataRow["aggmt_no"].ToString();

                objOraPara[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[32].Value = "SALES";

                objOraPara[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[33].Value = "Y";

                objOraPara[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid is sent the same way as in the group builder.
                objOraPara[34].Value = objDataRow["rowid"].ToString();



                objOraPara[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[35].Value = "N";

                // Same InputOutput error slots as the group builder, seeded from fields that stay
                // null.
                objOraPara[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[36].Direction = ParameterDirection.InputOutput;
                objOraPara[36].Value = stringErrorCode;

                objOraPara[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[37].Direction = ParameterDirection.InputOutput;
                objOraPara[37].Value = stringErrorMsg;

                objOraPara[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[38].Direction = ParameterDirection.InputOutput;
                objOraPara[38].Value = stringErrorDetails;

                // Declared with size 1, matching the one-letter markers the manipulation loop
                // tests.
                objOraPara[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraPara[39].Value = objDataRow["dml_indicator"].ToString();

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objOraPara;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            { }

        }

        //Get Drop-Down List in PBL0301-Quotations(Group) Information
        public DataSet PBL0301A1_GetQuotationsGroupListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Set first so intTotal has a value on every exit, including failed calls and
            // exceptions.
            intTotal = 0;
            DataSet objDS = null;
            try
            {
                objDS = new DataSet();
                // 8 slots with no return-value slot: be id, record range, filter, order, count
                // output, cursor output and error message.
                OracleParameter[] objOraPara = new OracleParameter[8];
                // GetDataAdapter takes only the parameter array, so the command it runs comes from
                // these two properties on the shared manager.
                objODBManager._stringCommand = "PBL0301A1.get_quotation_group_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraPara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[0].Value = stringInfo[1];


                // intRecordFrom and intRecordTo pass straight to the procedure; this method does
                // not compare them.
                objOraPara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraPara[1].Value = intRecordFrom;



                objOraPara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraPara[2].Value = intRecordTo;


                // The condition and order-by strings pass to the procedure unchanged.
                objOraPara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraPara[3].Value = stringExpression;

                objOraPara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPara[4].Value = stringOrderBy;


                // Output count seeded with 0, which is what intTotal stays at if it cannot be
                // parsed after the call.
                objOraPara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraPara[5].Direction = ParameterDirection.Output;
                objOraPara[5].Value = intTotal;

                // RefCursor output whose rows come back in the DataSet from GetDataAdapter.
                objOraPara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraPara[6].Direction = ParameterDirection.Output;

                objOraPara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[7].Direction = ParameterDirection.InputOutput;
                objOraPara[7].Value = stringErrorMsg;


                // A failed fetch returns null and leaves intTotal at 0.
                objDS = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // Parses the text of the count output. If that text is not an integer, TryParse
                // sets intTotal to 0.
                Int32.TryParse(objOraPara[5].Value.ToString(), out intTotal);

                objOraPara = null;
                return objDS;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                // Clearing the local in finally does not change the DataSet already chosen as the
                // return value.
                objDS = null;
            }
        }

        //Get Detail in PBL0301-Quotations(Group) Information
        public DataSet PBL0301A1_GetQuotationsGroupLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns the stored group record as a DataSet. The manipulation methods use it as the
            // stored copy for rows marked "U".
            DataSet objDS = new DataSet();
            try
            {
                objODBManager._stringCommand = "PBL0301A1.get_quotation_group_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // 9 slots: return value at 0, then be id, group id, two cursors, module name and
                // three error slots.
                OracleParameter[] objOraPara = new OracleParameter[9];

                objOraPara[1] = new OracleParameter("p_qtng_be_id", OracleDbType.Varchar2, 950);
                objOraPara[1].Direction = System.Data.ParameterDirection.Input;
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2, 950);
                objOraPara[2].Direction = System.Data.ParameterDirection.Input;
                objOraPara[2].Value = stringId;

                // Two RefCursor slots declared InputOutput. The manipulation methods rename
                // Tables[0] and Tables[1] of the result, so they depend on this call yielding two
                // tables in that order.
                objOraPara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraPara[3].Direction = System.Data.ParameterDirection.InputOutput;

                objOraPara[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraPara[4].Direction = System.Data.ParameterDirection.InputOutput;

                objOraPara[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraPara[5].Direction = System.Data.ParameterDirection.Input;
                // The module name is the fixed text "SALES", as in every builder here.
                objOraPara[5].Value = "SALES";

                objOraPara[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[6].Direction = ParameterDirection.InputOutput;
                objOraPara[6].Value = stringErrorCode;

                objOraPara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[7].Direction = ParameterDirection.InputOutput;
                objOraPara[7].Value = stringErrorMsg;

                objOraPara[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[8].Direction = ParameterDirection.InputOutput;
                objOraPara[8].Value = stringErrorDetails;

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;


                // A failed fetch returns null. The manipulation methods check the status before
                // touching the result.
                objDS = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }


                objOraPara = null;
                return objDS;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objDS = null;
            }
        }
        //Confirmation of Quotation
        public string PSL0102A3_ConfirmQuotationsGroupR1V1(string stringQtnGroupID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Created before the try so the out parameter has a value on every path.
            // ConvertToOracleDate and SaveData overwrite it.
            stringOutputResult = new string[3];

            try
            {
                // The command is set on the shared manager because this SaveData overload takes
                // only the parameter array.
                objODBManager._stringCommand = "PKLO0207A0.update_quotation_group_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraPara = new OracleParameter[8];

                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                objOraPara[2].Value = stringQtnGroupID;

                objOraPara[3] = new OracleParameter("p_status", OracleDbType.Varchar2);
                // stringProcessStatus is passed through unchecked as the new status.
                objOraPara[3].Value = stringProcessStatus;

                objOraPara[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                // g_modified_at receives stringInfo[3] and g_modified_by receives stringInfo[2],
                // the reverse of their index order.
                objOraPara[4].Value = stringInfo[3];

                objOraPara[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraPara[5].Value = stringInfo[2];

                objOraPara[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The current local time is formatted with the current culture and converted back
                // by ConvertToOracleDate, so this step relies on the helper accepting that format.
                objOraPara[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraPara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[7].Direction = ParameterDirection.InputOutput;
                objOraPara[7].Value = stringErrorMsg;

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;

                // On success the string from SaveData is returned. On failure null is returned and
                // the reason stays in the out parameters.
                string stringOutputResult1 = objODBManager.SaveData(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                return stringOutputResult1;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            { }
        }
        #endregion

        #region PBL0301.aspx  - SC0 for revision-2  +++++++++++++++++++++++++++++++++++
        //Object level saving (for revision-2) SC0
        public string PBL0301_QuotationsGroupManipulationR2V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as PBL0301_QuotationsGroupManipulationR1V1. Group rows go through
            // PBL0301A0_QuotationsGroupR2V1 and agreement rows through
            // PBL0302A0_QuotationsAgmtR2V1, which add becus_id, and bank_id for agreements.
            OracleTransaction objOracleTransaction;
            DataSet objDS = null;
            DataRow objDR;

            // Holds the client-to-saved key pairs for groups inserted in this call, read by
            // inserted agreement rows later in the loop.
            NameValueCollection objHTriNameValCol = new NameValueCollection();
            string stringCompID;
            string stringCommandText;

            bool boolNewRecord = false;

            try
            {
                // The first t1 row decides whether the stored record is read, exactly as in the
                // R1V1 method.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    objDS = PBL0301A1_GetQuotationsGroupLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTNG_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        objDS.Tables[0].TableName = "t1";
                        objDS.Tables[1].TableName = "t2";
                        // The stored copy takes in the defaults, adding any schema they carry that
                        // it lacks.
                        objDS.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }
                // From here objDatasetDefault, with the caller's values laid over it, is the set
                // that is saved.
                objDatasetDefault.Merge(objDataSet, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);


                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // One transaction covers all rows; the builders send "N" for p_commit.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Table 0 is saved before table 1, so group keys exist before agreements need
                // them.
                for (int intRowCnt = 0; intRowCnt < objDatasetDefault.Tables.Count; intRowCnt++)
                {
                    if (objDatasetDefault.Tables[intRowCnt].Rows.Count > 0)
                    {
                        for (int intCnt = 0; intCnt < objDatasetDefault.Tables[intRowCnt].Rows.Count; ++intCnt)
                        {
                            objDR = objDatasetDefault.Tables[intRowCnt].Rows[intCnt];

                            // Rows with no marker are skipped.
                            if (objDR["dml_indicator"].ToString() != "")
                            {
                                switch (intRowCnt)
                                {
                                    case 0:
                                        if (objDR["dml_indicator"].ToString() == "U")
                                        {
                                            // The row is passed by ref, so UpdatedRow may replace
                                            // it before the build.
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDR, "t1", "QTNG_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                        }

                                        // Uses the R2V1 group builder, which needs a becus_id
                                        // column in the row.
                                        objODBManager.OraclParameters = PBL0301A0_QuotationsGroupR2V1(objDR, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // Writes the saved key into stringPrimaryID for the map
                                        // and the final result.
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        if (stringStatus == "SUCCESS" && objDR["dml_indicator"].ToString() == "I")
                                        {
                                            // Maps the arriving QTNG_ID to the saved key, only for
                                            // inserted groups.
                                            objHTriNameValCol.Add(objDR["QTNG_ID"].ToString(), stringPrimaryID);
                                            boolNewRecord = true;
                                        }
                                        break;
                                    case 1:
                                        if (objDR["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDR, "t2", "QTNAGG_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Re-points inserted agreements only when a group was
                                        // inserted and its QTNG_ID is in the map.
                                        if (objDR["dml_indicator"].ToString() == "I" && boolNewRecord)
                                        {
                                            stringCompID = objDR["QTNG_ID"].ToString();
                                            if (objHTriNameValCol[stringCompID] != null)
                                                objDR["QTNG_ID"] = objHTriNameValCol[stringCompID];
                                        }

                                        // Uses the R2V1 agreement builder, which reads bank_id and
                                        // becus_id from the row.
                                        objODBManager.OraclParameters = PBL0302A0_QuotationsAgmtR2V1(objDR, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        break;

                                }
                            }
                        }
                    }
                }

                // Reached only after every row saved with "SUCCESS".
                objOracleTransaction.Commit();
                // Returns the key of the last group save, or whatever the field already held if
                // none was saved.
                stringOutputResult = new string[1] { stringPrimaryID };
                return stringStatus;
            }
            catch (Exception objEx)
            {
                // Returns null; the outcome is in stringStatus and stringOutputResult.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                // Runs on every exit, so DisposeConnection is called whether or not Commit was
                // reached.
                objODBManager.DisposeConnection(stringInfo);
                objHTriNameValCol = null;
                stringCommandText = null;
                objOracleTransaction = null;
                objDR = null;
            }

        }

        //Databaseble file (for revision-2) SC0
        public OracleParameter[] PBL0301A0_QuotationsGroupR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PBL0301A0.quotation_group";
            try
            {
                // 46 slots. becus_id at 36 moves the control and error slots to 37–45, one higher
                // than in PBL0301A0_QuotationsGroup. The helper start indexes 12 and 30 are
                // unchanged.
                OracleParameter[] objOraPara = new OracleParameter[46];

                objOraPara[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // Inserts get a generated ID from the group's qtngt_id; updates keep qtng_id.
                    objOraPara[2].Value = objCommonFunction.GenerateSequences1("QTN_GROUPS", "QTN_GROUPS", "Y", stringInfo, objDataRow["qtngt_id"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraPara[2].Value = objDataRow["qtng_id"].ToString();
                }

                objOraPara[3] = new OracleParameter("p_qtngt_id", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["qtngt_id"].ToString();

                objOraPara[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraPara[4].Value = objDataRow["description"].ToString();

                objOraPara[5] = new OracleParameter("p_subject", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["subject"].ToString();

                objOraPara[6] = new OracleParameter("p_start_date", OracleDbType.Date);
                // Empty start_date, including DBNull, is sent as null; other text is converted.
                if (objDataRow["start_date"].ToString() == "")
                    objOraPara[6].Value = null;
                else
                {
                    objOraPara[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraPara[7] = new OracleParameter("p_end_date", OracleDbType.Date);
                // Same rule for end_date.
                if (objDataRow["end_date"].ToString() == "")
                    objOraPara[7].Value = null;
                else
                {
                    objOraPara[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraPara[8] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOraPara[8].Value = objDataRow["process_status"].ToString();


                objOraPara[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraPara[9].Value = objDataRow["remarks"].ToString();

                objOraPara[10] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Same rule for trans_date.
                if (objDataRow["trans_date"].ToString() == "")
                    objOraPara[10].Value = null;
                else
                {
                    objOraPara[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraPara[11] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraPara[11].Value = objDataRow["trans_type"].ToString();

                // Reference slots start at 12, as in the R1V1 group builder.
                objCommonFunction.ReferenceFieldInfo(12, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraPara[27] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[27].Value = objDataRow["delmark"].ToString();

                objOraPara[28] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[28].Value = "UNSEND";

                objOraPara[29] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraPara[29].Value = stringInfo[0];

                // Audit slots start at 30, ending just before becus_id.
                objCommonFunction.AuditTrialInfoP(30, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Reading becus_id requires the column in the row; without it the indexer throws
                // and the catch block reports it.
                objOraPara[36] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraPara[36].Value = objDataRow["becus_id"].ToString();

                objOraPara[37] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[37].Value = "SALES";

                objOraPara[38] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[38].Value = "Y";

                objOraPara[39] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[39].Value = objDataRow["rowid"].ToString();



                // Sends "N" for p_commit, leaving the commit to the manipulation method.
                objOraPara[40] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[40].Value = "N";

                objOraPara[41] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[41].Direction = ParameterDirection.InputOutput;
                objOraPara[41].Value = stringErrorCode;

                objOraPara[42] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[42].Direction = ParameterDirection.InputOutput;
                objOraPara[42].Value = stringErrorMsg;

                objOraPara[43] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[43].Direction = ParameterDirection.InputOutput;
                objOraPara[43].Value = stringErrorDetails;

                objOraPara[44] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraPara[44].Value = objDataRow["dml_indicator"].ToString();

                // Output slot for the new key, seeded with the previous save's key.
                objOraPara[45] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOraPara[45].Direction = ParameterDirection.Output;
                objOraPara[45].Value = stringPrimaryID;

                // Return-value slot at index 0, built last.
                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objOraPara;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            { }
        }

        public OracleParameter[] PBL0302A0_QuotationsAgmtR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PBL0302A0.quotation_agreement";
            try
            {
                // 42 slots. bank_id at 32 and becus_id at 33 move the control and error slots to
                // 34–41, two higher than in PBL0302A0_QuotationsAgmt.
                OracleParameter[] objOraPara = new OracleParameter[42];

                objOraPara[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                // qtng_id may already hold the key of a group inserted earlier in this
                // transaction.
                objOraPara[2].Value = objDataRow["qtng_id"].ToString();

                objOraPara[3] = new OracleParameter("p_qtnagg_id", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["qtnagg_id"].ToString();

                objOraPara[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraPara[4].Value = objDataRow["description"].ToString();

                objOraPara[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["remarks"].ToString();


                objOraPara[6] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraPara[6].Value = objDataRow["trans_status"].ToString();

                // Reference slots start at 7, the same start as the R1V1 agreement builder.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraPara[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[22].Value = objDataRow["delmark"].ToString();

                objOraPara[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[23].Value = "UNSEND";

                objOraPara[24] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraPara[24].Value = stringInfo[0];

                // Audit slots start at 25.
                objCommonFunction.AuditTrialInfoP(25, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraPara[31] = new OracleParameter("p_aggmt_no", OracleDbType.Varchar2);
                objOraPara[31].Value = objDataRow["aggmt_no"].ToString();

                objOraPara[32] = new OracleParameter("p_bank_id", OracleDbType.Varchar2);
                // bank_id and becus_id are both read from the row, so it must carry both columns.
                objOraPara[32].Value =objDataRow["bank_id"].ToString();

                objOraPara[33] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraPara[33].Value = objDataRow["becus_id"].ToString();

                objOraPara[34] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[34].Value = "SALES";

                objOraPara[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[35].Value = "Y";

                objOraPara[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[36].Value = objDataRow["rowid"].ToString();



                objOraPara[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" for p_commit, as in every builder here.
                objOraPara[37].Value = "N";

                objOraPara[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[38].Direction = ParameterDirection.InputOutput;
                objOraPara[38].Value = stringErrorCode;

                objOraPara[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[39].Direction = ParameterDirection.InputOutput;
                objOraPara[39].Value = stringErrorMsg;

                objOraPara[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[40].Direction = ParameterDirection.InputOutput;
                objOraPara[40].Value = stringErrorDetails;

                objOraPara[41] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // One-character marker slot, matching the "I" and "U" values the loop tests.
                objOraPara[41].Value = objDataRow["dml_indicator"].ToString();

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objOraPara;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            { }

        }

        #endregion //SC0

        #region SC-01 FR-20 +++++++++++++++++++++++++
        //Object level saving
        public string PBL0301_QuotationsGroupManipulationR3V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the R2V1 manipulation method. Group rows still use
            // PBL0301A0_QuotationsGroupR2V1, and only agreement rows switch to
            // PBL0302A0_QuotationsAgmtR3V1, which also sends aggmt_date.
            OracleTransaction objOracleTransaction;
            DataSet objDS = null;
            DataRow objDR;

            // Key map from arriving QTNG_ID to saved group key, filled only for inserted groups.
            NameValueCollection objHTriNameValCol = new NameValueCollection();
            string stringCompID;
            string stringCommandText;

            bool boolNewRecord = false;

            try
            {
                // Only the first t1 row decides whether the stored record is read first.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    objDS = PBL0301A1_GetQuotationsGroupLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTNG_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        objDS.Tables[0].TableName = "t1";
                        objDS.Tables[1].TableName = "t2";
                        objDS.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }
                // The caller's values overwrite matching rows in the defaults before saving.
                objDatasetDefault.Merge(objDataSet, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);


                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // All saves share this transaction until the single Commit.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Table order sets save order: groups first, then agreements.
                for (int intRowCnt = 0; intRowCnt < objDatasetDefault.Tables.Count; intRowCnt++)
                {
                    if (objDatasetDefault.Tables[intRowCnt].Rows.Count > 0)
                    {
                        for (int intCnt = 0; intCnt < objDatasetDefault.Tables[intRowCnt].Rows.Count; ++intCnt)
                        {
                            objDR = objDatasetDefault.Tables[intRowCnt].Rows[intCnt];

                            if (objDR["dml_indicator"].ToString() != "")
                            {
                                switch (intRowCnt)
                                {
                                    case 0:
                                        if (objDR["dml_indicator"].ToString() == "U")
                                        {
                                            // Update reconciliation for group rows against the
                                            // stored copy.
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDR, "t1", "QTNG_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                        }

                                        // Group rows are built by the R2V1 group builder.
                                        objODBManager.OraclParameters = PBL0301A0_QuotationsGroupR2V1(objDR, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // The returned key feeds both the map and the final
                                        // result.
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        if (stringStatus == "SUCCESS" && objDR["dml_indicator"].ToString() == "I")
                                        {
                                            objHTriNameValCol.Add(objDR["QTNG_ID"].ToString(), stringPrimaryID);
                                            boolNewRecord = true;
                                        }
                                        break;
                                    case 1:
                                        if (objDR["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDS, ref objDR, "t2", "QTNAGG_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Inserted agreements pick up the saved key of their new
                                        // group through the map.
                                        if (objDR["dml_indicator"].ToString() == "I" && boolNewRecord)
                                        {
                                            stringCompID = objDR["QTNG_ID"].ToString();
                                            if (objHTriNameValCol[stringCompID] != null)
                                                objDR["QTNG_ID"] = objHTriNameValCol[stringCompID];
                                        }

                                        // Agreement rows are built by the R3V1 builder, which
                                        // needs an aggmt_date column in the row.
                                        objODBManager.OraclParameters = PBL0302A0_QuotationsAgmtR3V1(objDR, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        break;

                                }
                            }
                        }
                    }
                }

                // Commit follows only a fully successful pass over both tables.
                objOracleTransaction.Commit();
                stringOutputResult = new string[1] { stringPrimaryID };
                return stringStatus;
            }
            catch (Exception objEx)
            {
                // Exception details go to the out parameters and null is returned.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                // Runs on every exit, so DisposeConnection is called on every path.
                objODBManager.DisposeConnection(stringInfo);
                objHTriNameValCol = null;
                stringCommandText = null;
                objOracleTransaction = null;
                objDR = null;
            }

        }


        public OracleParameter[] PBL0302A0_QuotationsAgmtR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PBL0302A0.quotation_agreement";
            try
            {
                // 43 slots. aggmt_date at 34 moves module name, flags and error slots to 35–42,
                // one higher than in PBL0302A0_QuotationsAgmtR2V1.
                OracleParameter[] objOraPara = new OracleParameter[43];

                objOraPara[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                // May carry a key substituted by the manipulation loop for a newly inserted group.
                objOraPara[2].Value = objDataRow["qtng_id"].ToString();

                objOraPara[3] = new OracleParameter("p_qtnagg_id", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["qtnagg_id"].ToString();

                objOraPara[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraPara[4].Value = objDataRow["description"].ToString();

                objOraPara[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["remarks"].ToString();


                objOraPara[6] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraPara[6].Value = objDataRow["trans_status"].ToString();

                // Reference slots start at 7, as in the other agreement builders.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraPara[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[22].Value = objDataRow["delmark"].ToString();

                objOraPara[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[23].Value = "UNSEND";

                objOraPara[24] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraPara[24].Value = stringInfo[0];

                // Audit slots start at 25, ending before aggmt_no at 31.
                objCommonFunction.AuditTrialInfoP(25, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraPara[31] = new OracleParameter("p_aggmt_no", OracleDbType.Varchar2);
                objOraPara[31].Value = objDataRow["aggmt_no"].ToString();

                objOraPara[32] = new OracleParameter("p_bank_id", OracleDbType.Varchar2);
                objOraPara[32].Value = objDataRow["bank_id"].ToString();

                objOraPara[33] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraPara[33].Value = objDataRow["becus_id"].ToString();

                objOraPara[34] = new OracleParameter("p_aggmt_date", OracleDbType.Date);
                // An empty aggmt_date, including DBNull, is sent as null. Other text goes through
                // ConvertToOracleDate, and a failed conversion returns null with the helper's
                // status.
                if (objDataRow["aggmt_date"].ToString() == "")
                    objOraPara[34].Value = null;
                else
                {
                    objOraPara[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["aggmt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;

                }

            
                // Module name is fixed to "SALES".
                objOraPara[35] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[35].Value = "SALES";

                objOraPara[36] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[36].Value = "Y";

                objOraPara[37] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[37].Value = objDataRow["rowid"].ToString();



                // "N" for p_commit; the manipulation method commits once at the end.
                objOraPara[38] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[38].Value = "N";

                objOraPara[39] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[39].Direction = ParameterDirection.InputOutput;
                objOraPara[39].Value = stringErrorCode;

                objOraPara[40] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[40].Direction = ParameterDirection.InputOutput;
                objOraPara[40].Value = stringErrorMsg;

                objOraPara[41] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[41].Direction = ParameterDirection.InputOutput;
                objOraPara[41].Value = stringErrorDetails;

                // One-character marker slot for the row's dml_indicator.
                objOraPara[42] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraPara[42].Value = objDataRow["dml_indicator"].ToString();

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objOraPara;
            }
            catch (Exception objEx)
            {
                // Any exception is reported through the helper and null is returned in place of
                // the array.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            { }

        }
        #endregion
    }
}
