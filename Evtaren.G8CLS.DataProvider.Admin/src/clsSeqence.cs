/*
 * Reads and saves sequence definitions in an Oracle database through stored procedures. The save
 * method merges the client's change set into a default DataSet, opens a connection and a
 * transaction, and walks table 0 (sequence header rows) and then table 1 (business-entity rows).
 * For each changed row it builds a parameter array with one of the two builder methods and runs it
 * through the shared database manager. IDs returned for inserted header rows are recorded so that
 * inserted child rows pointing at the client-side seq_id get the saved ID instead. Other methods
 * fetch a paged list, fetch all stored data for one sequence as two result sets, and request the
 * next generated sequence number. Each method reports its outcome through an out status string,
 * and callers treat only "SUCCESS" as success.
 */
using System;

using Evtaren.G8.DbManager;
using System.Data;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

using System.Collections.Specialized;


namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Each instance keeps one database manager. The read methods set its command text and type
    /// just before they execute, so each call overwrites the settings left by the previous call.
    /// </summary>
    public class clsSeqence
    {
        #region Variable Declaration
        /// <summary>
        /// Shared by every method. The save method opens and disposes its connection, and the read
        /// methods set its _stringCommand and _objCommandType before calling GetDataAdapter or
        /// ReteriveData.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Receives the ID returned by SaveData for each saved header row. As a field it keeps its
        /// value between calls, and the save method returns its last value as output.
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// Initial values for the InputOutput error-code parameters sent with the procedure calls.
        /// </summary>
        string stringErrorCode;
        /// <summary>
        /// Initial value for the InputOutput p_error_msg parameter of each procedure call.
        /// </summary>
        string stringErrorMsg;
        /// <summary>
        /// Initial value for the InputOutput p_error_details parameter of the procedure calls that
        /// have one.
        /// </summary>
        string stringErrorDetails;

        /// <summary>
        /// Helper for updated-row handling, reference and audit parameter filling, date conversion
        /// and exception reporting.
        /// </summary>
        clsCommonFunction objCommonFunction;
        #endregion

        /// <summary>
        /// Class Contructor
        /// </summary>
        public clsSeqence()
        {
            // Both helpers are created once per instance and reused by every method call on it.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Class Destructor
        /// </summary>
        ~clsSeqence()
        {
        }

        #region User defined

        /// <summary>
        /// for Processing dataset
        /// </summary>
        /// <param name="objDataSet">Server Dataset</param>
        /// <param name="objDataSetDefault">Client DataSet</param>
        /// <param name="stringInfo">Information</param>
        /// <param name="stringStatus">Status/ Explantion </param>
        /// <param name="stringOutputResult">output</param>
        /// <returns>Status</returns>
        public string PSE0901_SequenceManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            #region Variable declaration
            // Begun only after the connection opens, and committed only after every changed row of
            // both tables has been saved.
            OracleTransaction objOracleTransaction = null;
            // Holds the stored copy of the sequence. It is filled only when the first t1 row is
            // not an insert, and it is handed to UpdatedRow for "U" rows.
            DataSet objDataSetServer = null;
            DataRow objDataRow;
            // Maps the client-side seq_id of each inserted header row to the ID the database
            // returned. For example, a header sent with seq_id "NEW1" and saved as "S0005" adds
            // the pair ("NEW1", "S0005"). If two inserted headers share a client seq_id,
            // NameValueCollection joins both IDs with a comma under that key.
            NameValueCollection objNV = new NameValueCollection();
            string stringSeqId = "";
            string stringId = string.Empty;
            string stringCommandText;
            // Set to true once any header row has been inserted in this call. It gates the
            // rewriting of child seq_id values.
            bool boolFlag = false;
            #endregion

            try
            {
                #region FetchLastRow

                // Only the first t1 row decides whether stored data is fetched, using its
                // indicator and SEQ_ID. Table t1 must exist and have at least one row; otherwise
                // the indexer throws and the catch block handles it.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Loads the stored header and child rows for this SEQ_ID. A failed status is
                    // returned at once, before any connection is opened here.
                    objDataSetServer = PSE0901A1_SequenceLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["SEQ_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renames the two result tables so that UpdatedRow can look them up with
                        // the same names the client tables use.
                        objDataSetServer.Tables[0].TableName = "t1";
                        objDataSetServer.Tables[1].TableName = "t2";

                        // Adds the default DataSet's rows and any missing columns to the stored
                        // copy, so the stored copy carries the full client schema. With
                        // preserveChanges set to false, incoming values win.
                        objDataSetServer.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // Replaces the output array that the fetch filled.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                #endregion

                // The loop below walks this merged DataSet by table index. Table 0 is processed
                // before table 1, so headers are saved, and their new IDs recorded, before any
                // child row needs them.
                objDataSetDefault.Merge(objDataSet, false);

                // The connection belongs to objODBManager. The finally block disposes it on every
                // exit path, including early returns and exceptions.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Started on the manager's own connection. Rows are saved with p_commit "N", and
                // the transaction commits once after the loop.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Index 0 holds header rows and index 1 holds business-entity rows. Any further
                // table matches no case in the switch and is skipped.
                for (int i = 0; i < objDataSetDefault.Tables.Count; i++)
                {
                    if (objDataSetDefault.Tables[i].Rows.Count > 0)
                    {
                        for (int j = 0; j < objDataSetDefault.Tables[i].Rows.Count; j++)
                        {
                            objDataRow = objDataSetDefault.Tables[i].Rows[j];
                            // A row with an empty dml_indicator is unchanged and is skipped. The
                            // comparisons below are exact, so only uppercase "U" and "I" get their
                            // special handling.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (i)
                                {
                                    case 0:
                                        // For updates, UpdatedRow receives the client DataSet, the
                                        // stored copy and the row by ref, keyed on SEQ_ID and
                                        // TRANS_TYPE in t1. The row used afterwards is whatever
                                        // UpdatedRow leaves in objDataRow.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetServer, ref objDataRow, "t1", "SEQ_ID", "TRANS_TYPE", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // Builds the parameter array and the procedure name for
                                        // the header row. The parameters are assigned to the
                                        // manager because SaveData takes only the command text.
                                        objODBManager.OraclParameters = this.PSE0901A0_Sequence(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // This overload also returns the saved row's ID, which the
                                        // insert branch below records.
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringStatus == "SUCCESS")
                                            if (objDataRow["dml_indicator"].ToString() == "I")
                                            {
                                                // Records the client seq_id and saved ID pair for
                                                // the child rows processed later in table 1.
                                                objNV.Add(objDataRow["seq_id"].ToString(), stringPrimaryID);
                                                stringId = stringPrimaryID;
                                                boolFlag = true;
                                            }
                                        break;
                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Child rows are matched against t2 on SEQ_ID,
                                            // SEQ_TRANS_TYPE and BE_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetServer, ref objDataRow, "t2", "SEQ_ID", "SEQ_TRANS_TYPE", "BE_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // A child insert is rewritten only when a header was
                                        // inserted earlier in this call. A child inserted under an
                                        // existing sequence keeps the seq_id it was sent with.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolFlag)
                                        {
                                            stringSeqId = objDataRow["seq_id"].ToString();
                                            // The lookup is null when the child's seq_id is not
                                            // one of the inserted headers, and in that case the
                                            // row is left as it is.
                                            if (objNV[stringSeqId] != null)
                                                objDataRow["seq_id"] = objNV[stringSeqId];
                                        }

                                        objODBManager.OraclParameters = PSE0901A2_BESequence(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // Child rows use the SaveData overload without a returned
                                        // ID, so stringPrimaryID keeps the last header ID.
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        break;
                                }
                            }
                        }
                    }
                }

                // Reached only when every changed row saved with "SUCCESS".
                objOracleTransaction.Commit();
                stringOutputResult = new string[1];
                // The output is the last header ID saved. If only child rows changed, it is
                // whatever the field already held from an earlier call, or null.
                stringOutputResult[0] = stringPrimaryID;

                // This is the status of the last operation. If no row had a dml_indicator, it is
                // the status from OpenConnection.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper sets the status and output for the caller, and the method returns
                // null instead of a status string.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs after a commit, after an early return and after an exception alike.
                objODBManager.DisposeConnection(stringInfo);

                #region Variable Finalization
                objNV = null;
                stringSeqId = null;
                stringId = null;
                stringCommandText = null;
                objOracleTransaction = null;
                objDataRow = null;
                objDataSetServer = null;
                #endregion
            }
        }

        /// <summary>
        /// Checks the Mandatory validations, Duplicate </summary>
        /// <param name="objDataRow">Datarow having the column values</param>
        /// <param name="stringInfo">Information</param>
        /// <param name="stringCommandText">Passing StoredProcedure name</param>
        /// <param name="stringStatus">Status/ Explantion </param>
        /// <param name="stringOutputResult">output</param>
        /// <returns>OracleParameter Array</returns>
        public OracleParameter[] PSE0901A0_Sequence(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try block so that the out parameter is assigned even when an
            // exception is caught.
            stringCommandText = "PSE0901A0.sequence";

            try
            {
                #region Oracle Parameters
                // Slot layout: 0 is the return value, 1–16 hold fixed fields, 17–31 are left for
                // ReferenceFieldInfo, 32–34 hold fixed fields, 35–40 are left for AuditTrialInfo,
                // and 41–48 hold fixed fields. Changing a helper's start index or the array size
                // shifts this layout.
                OracleParameter[] objOraParam = new OracleParameter[49];

                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Element 1 of stringInfo supplies p_be_id here and in the other methods'
                // procedure calls.
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // For an inserted header, this is the client-side seq_id that is later mapped to
                // the saved ID.
                objOraParam[2].Value = objDataRow["seq_id"].ToString();

                objOraParam[3] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["trans_type"].ToString();

                objOraParam[4] = new OracleParameter("p_startno", OracleDbType.Double);
                // Numeric columns are passed as their string form under the Double type.
                objOraParam[4].Value = objDataRow["startno"].ToString();

                objOraParam[5] = new OracleParameter("p_seq_type", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["seq_type"].ToString();

                objOraParam[6] = new OracleParameter("p_sequence_length", OracleDbType.Double);
                objOraParam[6].Value = objDataRow["sequence_length"].ToString();

                objOraParam[7] = new OracleParameter("p_lpad_flag", OracleDbType.Varchar2);
                objOraParam[7].Value = objDataRow["lpad_flag"].ToString();

                objOraParam[8] = new OracleParameter("p_reset_period", OracleDbType.Varchar2);
                objOraParam[8].Value = objDataRow["reset_period"].ToString();

                objOraParam[9] = new OracleParameter("p_prefix", OracleDbType.Varchar2);
                objOraParam[9].Value = objDataRow["prefix"].ToString();

                objOraParam[10] = new OracleParameter("p_suffix", OracleDbType.Varchar2);
                objOraParam[10].Value = objDataRow["suffix"].ToString();

                objOraParam[11] = new OracleParameter("p_max_no", OracleDbType.Double);
                objOraParam[11].Value = objDataRow["max_no"].ToString();

                objOraParam[12] = new OracleParameter("p_fmask", OracleDbType.Varchar2);
                objOraParam[12].Value = objDataRow["fmask"].ToString();

                objOraParam[13] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[13].Value = objDataRow["remarks"].ToString();

                objOraParam[14] = new OracleParameter("p_component", OracleDbType.Varchar2);
                objOraParam[14].Value = objDataRow["component"].ToString();

                objOraParam[15] = new OracleParameter("p_reset_mode", OracleDbType.Varchar2);
                objOraParam[15].Value = objDataRow["reset_mode"].ToString();

                objOraParam[16] = new OracleParameter("p_last_no", OracleDbType.Double);
                objOraParam[16].Value = objDataRow["last_no"].ToString();

                #region ReferenceColumns
                // Fills the parameters from slot 17 onward. The next fixed slot is 32, so slots
                // 17–31 belong to it.
                objCommonFunction.ReferenceFieldInfo(17, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                // On failure the helper's status is passed up, and null is returned instead of a
                // partial array.
                if (stringStatus != "SUCCESS")
                    return null;
                #endregion

                objOraParam[32] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[32].Value = objDataRow["delmark"].ToString();

                objOraParam[33] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status and data source are fixed values, not taken from the row.
                objOraParam[33].Value = "UNSEND";

                objOraParam[34] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParam[34].Value = "APPLICATION";

                #region AuditTrails
                // Fills the audit parameters from slot 35. The next fixed slot is 41, so slots
                // 35–40 belong to it.
                objCommonFunction.AuditTrialInfo(35, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                #endregion

                objOraParam[41] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[41].Value = "ADMIN";

                objOraParam[42] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[42].Value = "Y";

                objOraParam[43] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The rowid column is read from the row for every operation, so the row must carry
                // that column.
                objOraParam[43].Value = objDataRow["rowid"].ToString();

                objOraParam[44] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Sends "N" for p_commit. The caller commits its own transaction after all rows
                // are saved.
                objOraParam[44].Value = "N";

                // The three error parameters are InputOutput, sized 100, 4000 and 4000 characters,
                // so the procedure can return text in them.
                objOraParam[45] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[45].Direction = ParameterDirection.InputOutput;
                objOraParam[45].Value = stringErrorCode;

                objOraParam[46] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[46].Direction = ParameterDirection.InputOutput;
                objOraParam[46].Value = stringErrorMsg;

                objOraParam[47] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[47].Direction = ParameterDirection.InputOutput;
                objOraParam[47].Value = stringErrorDetails;

                objOraParam[48] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Tells the procedure which operation to apply. Its size of 1 fits the
                // single-letter indicator.
                objOraParam[48].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 is filled last but still holds the return value, sized up to 255
                // characters.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // Reached only after both helpers have succeeded.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraParam;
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

        /// <summary>
        /// Checks the Mandatory validations, Duplicate </summary>
        /// <param name="objDataRow">Datarow having the column values</param>
        /// <param name="stringInfo">Information</param>
        /// <param name="stringCommandText">Passing StoredProcedure name</param>
        /// <param name="stringStatus">Status/ Explantion </param>
        /// <param name="stringOutputResult">output</param>
        /// <returns>OracleParameter Array</returns>
        public OracleParameter[] PSE0901A2_BESequence(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try block so that the out parameter is assigned even on failure.
            stringCommandText = "PSE0901A2.be_sequence";

            try
            {
                #region Oracle Parameters
                // The layout is one slot wider than the header builder's: 0 is the return value,
                // 1–17 hold fixed fields, 18–32 are for ReferenceFieldInfo, 33–35 hold fixed
                // fields, 36–41 are for AuditTrialInfo, and 42–49 hold fixed fields.
                OracleParameter[] objOraParam = new OracleParameter[50];

                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_seq_trans_type", OracleDbType.Varchar2);
                objOraParam[2].Value = objDataRow["seq_trans_type"].ToString();

                objOraParam[3] = new OracleParameter("p_seq_id", OracleDbType.Varchar2);
                // The seq_id here is the value the save method may already have rewritten to the
                // saved header's ID.
                objOraParam[3].Value = objDataRow["seq_id"].ToString();

                objOraParam[4] = new OracleParameter("p_period", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["period"].ToString();

                objOraParam[5] = new OracleParameter("p_lastno", OracleDbType.Double);
                // This table's column is named lastno, while the header table uses last_no.
                objOraParam[5].Value = objDataRow["lastno"].ToString();

                objOraParam[6] = new OracleParameter("p_sequence_length", OracleDbType.Double);
                objOraParam[6].Value = objDataRow["sequence_length"].ToString();

                objOraParam[7] = new OracleParameter("p_lpad_flag", OracleDbType.Varchar2);
                objOraParam[7].Value = objDataRow["lpad_flag"].ToString();

                objOraParam[8] = new OracleParameter("p_prefix", OracleDbType.Varchar2);
                objOraParam[8].Value = objDataRow["prefix"].ToString();

                objOraParam[9] = new OracleParameter("p_suffix", OracleDbType.Varchar2);
                objOraParam[9].Value = objDataRow["suffix"].ToString();

                objOraParam[10] = new OracleParameter("p_reset_date", OracleDbType.Date);
                // An empty reset_date is sent as null. Otherwise the text is converted to an
                // Oracle date, and a failed conversion ends the build with that status.
                if (objDataRow["reset_date"].ToString() == "")
                    objOraParam[10].Value = null;
                else
                {
                    objOraParam[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reset_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOraParam[11] = new OracleParameter("p_fmask", OracleDbType.Varchar2);
                objOraParam[11].Value = objDataRow["fmask"].ToString();

                objOraParam[12] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[12].Value = objDataRow["remarks"].ToString();

                objOraParam[13] = new OracleParameter("p_startno", OracleDbType.Double);
                objOraParam[13].Value = objDataRow["startno"].ToString();

                objOraParam[14] = new OracleParameter("p_reset_period", OracleDbType.Varchar2);
                objOraParam[14].Value = objDataRow["reset_period"].ToString();

                objOraParam[15] = new OracleParameter("p_seq_type", OracleDbType.Varchar2);
                objOraParam[15].Value = objDataRow["seq_type"].ToString();

                objOraParam[16] = new OracleParameter("p_component", OracleDbType.Varchar2);
                objOraParam[16].Value = objDataRow["component"].ToString();

                objOraParam[17] = new OracleParameter("p_reset_mode", OracleDbType.Varchar2);
                objOraParam[17].Value = objDataRow["reset_mode"].ToString();

                #region ReferenceColumns
                // Starts at 18 because this array has one more fixed field before the reference
                // block.
                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                #endregion

                objOraParam[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[33].Value = objDataRow["delmark"].ToString();

                objOraParam[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[34].Value = "UNSEND";

                objOraParam[35] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParam[35].Value = "APPLICATION";

                #region AuditTrails
                // Starts at 36. The next fixed slot is 42, so slots 36–41 belong to it.
                objCommonFunction.AuditTrialInfo(36, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                #endregion

                objOraParam[42] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[42].Value = "ADMIN";

                objOraParam[43] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[43].Value = "Y";

                objOraParam[44] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParam[44].Value = objDataRow["rowid"].ToString();

                objOraParam[45] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" keeps the procedure from committing, the same as for header rows.
                objOraParam[45].Value = "N";

                objOraParam[46] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[46].Direction = ParameterDirection.InputOutput;
                objOraParam[46].Value = stringErrorCode;

                objOraParam[47] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[47].Direction = ParameterDirection.InputOutput;
                objOraParam[47].Value = stringErrorMsg;

                objOraParam[48] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[48].Direction = ParameterDirection.InputOutput;
                objOraParam[48].Value = stringErrorDetails;

                objOraParam[49] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The single-letter dml indicator is sent in the last slot, 49.
                objOraParam[49].Value = objDataRow["dml_indicator"].ToString();

                // The return value takes slot 0 here too.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // Reached only when the date conversion, if it ran, and both helpers succeeded.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraParam;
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

        /// <summary>
        /// getting lop data </summary>
        /// <param name="stringExpression">Search Expression</param>
        /// <param name="stringOrderBy">Order By Conditions</param>
        /// <param name="stringInfo">Information</param>
        /// <param name="intRecordFrom">Offset Value</param>
        /// <param name="intRecordTo">Count Value</param>
        /// <param name="intTotal">Count</param>
        /// <param name="stringStatus">Status/ Explantion </param>
        /// <param name="stringOutputResult">output</param>
        /// <returns>DataSet</returns>
        public DataSet PSE0901A1_SequenceListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {

            // Assigned 0 at once so the out parameter is set on every path, including failures.
            intTotal = new int();
            DataSet objDataSet;

            try
            {
                // These command fields stay on the shared manager until the next method sets its
                // own.
                objODBManager._stringCommand = "PSE0901A1.get_sequence_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objDataSet = new DataSet();

                #region Oracle Parameters
                // Eight parameters with no return-value slot, because this procedure's results
                // come through output parameters and a cursor.
                OracleParameter[] objOraParam = new OracleParameter[8];
                objOraParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraParam[0].Direction = ParameterDirection.Input;
                objOraParam[0].Value = stringInfo[1];

                objOraParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal, 950);
                objOraParam[1].Direction = ParameterDirection.Input;
                // The from and to record numbers select the page of rows to return.
                objOraParam[1].Value = intRecordFrom;

                objOraParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal, 950);
                objOraParam[2].Direction = ParameterDirection.Input;
                objOraParam[2].Value = intRecordTo;

                objOraParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2, 950);
                objOraParam[3].Direction = ParameterDirection.Input;
                // The condition and the order-by text are passed through unchanged.
                objOraParam[3].Value = stringExpression;

                objOraParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParam[4].Value = stringOrderBy;

                objOraParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParam[5].Direction = ParameterDirection.Output;
                // This is an output parameter, so its initial value is ignored. It is read after
                // execution.
                objOraParam[5].Value = intTotal;

                // The rows of the ref cursor become the returned DataSet.
                objOraParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParam[6].Direction = ParameterDirection.Output;

                objOraParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[7].Direction = ParameterDirection.InputOutput;
                objOraParam[7].Value = stringErrorMsg;
                #endregion

                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads the total count. If the returned text does not parse, intTotal stays 0.
                int.TryParse(objOraParam[5].Value.ToString(), out intTotal);

                objOraParam = null;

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
                // Clearing the local after the return value has been taken does not affect the
                // DataSet the caller receives.
                objDataSet = null;
            }
        }

        /// <summary>
        /// getting last record </summary>
        /// <param name="stringID">Sequence Identifier</param>
        /// <param name="stringInfo">Information</param>
        /// <param name="stringStatus">Status/ Explantion </param>
        /// <param name="stringOutputResult">output</param>
        /// <returns>DataSet</returns>
        public DataSet PSE0901A1_SequenceLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                // This procedure returns two ref cursors. The save method expects the result as
                // two tables, which it renames t1 and t2.
                objODBManager._stringCommand = "PSE0901A1.get_sequence_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                #region Oracle Parameters
                OracleParameter[] objOraParam = new OracleParameter[9];

                // Slot 0 is kept for the return value, so the input parameters start at 1.
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraParam[1].Direction = ParameterDirection.Input;
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraParam[2].Direction = ParameterDirection.Input;
                objOraParam[2].Value = stringID;

                // Both cursors are InputOutput ref cursors, and each one supplies a result table.
                objOraParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParam[3].Direction = ParameterDirection.InputOutput;

                objOraParam[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraParam[4].Direction = ParameterDirection.InputOutput;

                objOraParam[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraParam[5].Direction = ParameterDirection.Input;
                objOraParam[5].Value = "ADMIN";

                objOraParam[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[6].Direction = ParameterDirection.InputOutput;
                objOraParam[6].Value = stringErrorCode;

                objOraParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[7].Direction = ParameterDirection.InputOutput;
                objOraParam[7].Value = stringErrorMsg;

                objOraParam[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[8].Direction = ParameterDirection.InputOutput;
                objOraParam[8].Value = stringErrorDetails;

                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // The status is not checked here. It goes to the caller, and the save method
                // checks it before using the tables.
                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);

                objOraParam = null;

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
                // Clearing the local does not affect the DataSet already returned.
                objDataSet = null;
            }
        }

        /// <summary>
        /// generate sequence </summary>
        /// <param name="stringId">Sequence Identifier</param>
        /// <param name="stringTranstype">Trans Type</param>
        /// <param name="stringState">Commit State</param>
        /// <param name="stringBeid">Business Entity Identifier</param>
        /// <param name="stringInfo">Information</param>
        /// <param name="stringStatus">Status/ Explantion </param>
        /// <param name="stringOutputResult">output</param>
        /// <returns>DataSet</returns>
        public string GenerateSequences(string stringId,string stringTranstype,string stringState, string stringBeid, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // Calls a procedure in a different package from the other methods.
                objODBManager._stringCommand = "PKSE0102A0.gen_sequence";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                #region Oracle Parameters
                OracleParameter[] objOraParam = new OracleParameter[5];

                objOraParam[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParam[1].Direction = ParameterDirection.Input;
                objOraParam[1].Value = stringId;

                objOraParam[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraParam[2].Direction = ParameterDirection.Input;
                objOraParam[2].Value = stringTranstype;

                objOraParam[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[3].Direction = ParameterDirection.Input;
                // The caller's stringState is passed as p_commit, so the caller decides whether
                // the procedure commits.
                objOraParam[3].Value = stringState;

                objOraParam[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[4].Direction = ParameterDirection.Input;
                objOraParam[4].Value = stringBeid;

                // The generated number comes back through the return value, up to 255 characters.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // On a status other than "SUCCESS", null is returned instead of a sequence number.
                string stringSeqNo = objODBManager.ReteriveData(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraParam = null;
                return stringSeqNo;
            }
            catch (Exception objException)
            {
                // On an exception, the helper sets the status and output, and the method returns
                // null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
         
                    return null;
            }
            finally
            {
            }
        }

        #endregion

    }
}
