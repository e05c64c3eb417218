/*
 * Saves and reads two-level audit-trail data: header rows in table "t1", keyed by AUDTR_ID, and
 * detail rows in table "t2", keyed by AUTRDT_ID, which point to their header through audtr_id. The
 * save method loads the current database copy when the first header is not an insert, merges the
 * submitted data, opens a connection and transaction through the shared objODBManager, then writes
 * every flagged row by building an Oracle parameter array and calling SaveData. Header keys
 * returned by inserts are collected so that detail inserts later in the same call can be pointed
 * at the new header. The read methods set the command name and type on the same manager and then
 * call GetDataAdapter, so these properties must be set before each call. Failures come back
 * through a status string (anything other than "SUCCESS") and an output-result array; caught
 * exceptions are handed to clsCommonFunction.Exception.
 */
#region "Using"
using System;
using System.Data;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.DataProvider;
#endregion

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Each instance owns one database manager and one helper, and every method works through them,
    /// so calls on one instance share connection, command and parameter state.
    /// </summary>
    public class clsAuditTrial
    {
        /// <summary>
        /// Holds the connection, the current command text and type, and the parameter array; each
        /// method sets these properties before it runs a query or save.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Filled by SaveData for header rows and returned as the save result after commit. Because
        /// it is a field, it keeps its value between calls on the same instance.
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// This and the next two fields give the initial value of the InputOutput error parameters;
        /// nothing in this class assigns them, so they are sent as null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        /// <summary>
        /// Supplies row comparison for updates, date conversion, the shared blocks of reference and
        /// audit parameters, and exception-to-status reporting.
        /// </summary>
        clsCommonFunction objCommonFunction;

        #region "Constructor"
        public clsAuditTrial()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion

        #region "Destructor"
        ~clsAuditTrial()
        {
        }
        #endregion

        #region "AuditTrial Maintenane"
        //Submit Data to Database 
        public string PAU0101_AuditrailsManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves one submitted header with its details in a single transaction: table index 0
            // is written first, then table index 1, and the result is the status string, or null
            // when an exception is caught.
            OracleTransaction objTransaction;
            // Stays null when the first header row is an insert, because the database copy is only
            // loaded for non-insert headers.
            DataSet objTempDataSet = null;
            DataRow objRow;
            // Maps the audtr_id a new header row carried on submit to the key the database
            // returned. Example: a header with audtr_id "-1" is inserted and SaveData returns
            // "1057", so objNV["-1"] = "1057" and a detail insert carrying "-1" is sent with
            // "1057".
            NameValueCollection objNV = new NameValueCollection();
            string stringID;
            string stringKeyFieldValue = string.Empty;
            string stringCommandText;
            // Set to true only after a header insert succeeds; it gates the audtr_id remapping of
            // detail inserts.
            bool blnDMLFlag = false;


          
            try
            {
                //objTempDataSet has the values from the database for the record
                //objDatasetDefault has the values submitted from the application

                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Only the first t1 row's indicator and AUDTR_ID are checked, so one call
                    // handles one header record; the read returns the header and its details as
                    // two tables.
                    objTempDataSet = PAU0101A1_GetAuditrailsLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["AUDTR_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The read returns unnamed tables; renaming them "t1" and "t2" lets
                        // UpdatedRow find them under the same names as in the submitted set.
                        objTempDataSet.Tables[0].TableName = "t1";
                        objTempDataSet.Tables[1].TableName = "t2";
                        // Adds the application's default values into the database copy with
                        // preserveChanges false, and MissingSchemaAction.Add brings in any columns
                        // the database copy lacks.
                        objTempDataSet.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Replaces whatever the read put in the output array with a fresh empty
                        // array of three entries.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        // A failed read ends the save before any connection or transaction is
                        // opened.
                        return(stringStatus);
                    }
                }
                // The loop below walks this merged set, so the submitted tables must arrive in
                // header-then-detail order to land at indexes 0 and 1.
                objDatasetDefault.Merge(objDataSet, false);

               
                //***Open connection ***
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If the connection cannot be opened, the method returns before a transaction
                // exists; the finally block still calls DisposeConnection.
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                //---****BEGIN TRANSACTION****
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are processed strictly by index, so every header row is saved before any
                // detail row; this order is what lets detail inserts find new header keys in
                // objNV. Tables at index 2 or above match no case and are not written.
                for (int stringRow = 0; stringRow < objDatasetDefault.Tables.Count; stringRow++)//To support the amount of datatable in the dataset.
                {
                    if (objDatasetDefault.Tables[stringRow].Rows.Count > 0)//To handle null row count exception
                    {
                        for (int countRow = 0; countRow < objDatasetDefault.Tables[stringRow].Rows.Count; countRow++)
                        {
                            // The row reference may be replaced by UpdatedRow below, since it is
                            // passed by ref.
                            objRow = objDatasetDefault.Tables[stringRow].Rows[countRow];

                            // Rows with an empty indicator are skipped entirely, so only rows
                            // flagged for insert, update or other actions reach the database.
                            if (objRow["dml_indicator"].ToString() != "")
                            {
                                switch (stringRow)
                                {
                                    #region "T1 TABLE Details"
                                    case 0:
                                        #region "Insert Auditrails"
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            // For updates the helper receives the submitted set,
                                            // the database copy and the row by ref, with "t1" and
                                            // "AUDTR_ID" naming the table and key column to match
                                            // on.
                                            objCommonFunction.UpdatedRow(objDataSet, objTempDataSet, ref objRow, "t1", "AUDTR_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                // Every early return inside the loop leaves the
                                                // transaction uncommitted; the finally block then
                                                // disposes the connection.
                                                return(stringStatus);
                                            }
                                        }
                                        // The parameter array goes onto the shared manager, and
                                        // the procedure name comes back through stringCommandText
                                        // for the SaveData call that follows.
                                        objODBManager.OraclParameters = PAU0101A0_AuditrailsR1V1(objRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                        {
                                            return(stringStatus);
                                        }

                                        // This SaveData overload returns the row's primary key in
                                        // stringPrimaryID.
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return(stringStatus);
                                        }
                                        // Only inserts record a key mapping; updates and other
                                        // actions keep their existing audtr_id.
                                        if (stringStatus == "SUCCESS" && objRow["dml_indicator"].ToString() == "I")
                                        {
                                            // NameValueCollection.Add appends instead of
                                            // replacing, so if two inserted headers carried the
                                            // same audtr_id, the lookup below would return both
                                            // keys joined by a comma.
                                            objNV.Add(objRow["audtr_id"].ToString(), stringPrimaryID);
                                            stringKeyFieldValue = stringPrimaryID;
                                            blnDMLFlag = true;
                                        }
                                        #endregion

                                        break;
                                    #endregion
                                    #region "T2 TABLE Details"
                                    case 1:
                                        #region "Insert Auditrails Details"
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Same comparison as for headers, but against table
                                            // "t2" with AUTRDT_ID as the key column.
                                            objCommonFunction.UpdatedRow(objDataSet, objTempDataSet, ref objRow, "t2", "AUTRDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return(stringStatus);
                                            }
                                        }
                                        // Remapping applies only to detail inserts, and only when
                                        // a header was inserted earlier in this call; a detail
                                        // whose audtr_id has no entry in objNV keeps its value,
                                        // since the indexer returns null for a missing key.
                                        if (objRow["dml_indicator"].ToString() == "I" && blnDMLFlag == true)
                                        {
                                            stringID = (string)objRow["audtr_id"].ToString();
                                            if (objNV[stringID] != null)
                                                objRow["audtr_id"] = objNV[stringID];
                                        }
                                        // The detail parameter array replaces the header array on
                                        // the shared manager before this row is saved.
                                        objODBManager.OraclParameters = PAU0101A2_AuditrailDetailsR1V1(objRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                        {
                                            return(stringStatus);
                                        }

                                        // This SaveData overload returns no key, so
                                        // stringPrimaryID keeps the value from the last header
                                        // save.
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return(stringStatus);
                                        }
                                        #endregion
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }
                }
                        

                //***End transaction***
                objTransaction.Commit();
                // The result carries only one key: the one from the last header saved in this
                // call, or the field's earlier value if no header was saved.
                string[] temp1 = { stringPrimaryID };
                stringOutputResult = temp1;

                // Reaching this line means every save returned "SUCCESS", so this returns
                // "SUCCESS".
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The helper fills the status and output array from the exception, and the method
                // returns null; callers must read stringStatus rather than rely on the return
                // value. The transaction is not committed on this path.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                //* Dispose Objects
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns, so the connection opened above
                // is always handed back to the manager for disposal.
                objODBManager.DisposeConnection(stringInfo);
                objNV = null;
                stringID = null;
                stringKeyFieldValue = null;
                stringCommandText= null;
                objTransaction= null;
                objRow = null;
                objTempDataSet = null;
            }
        }

        // Array of Oracle Parameters For Audit Trail
        public OracleParameter[] PAU0101A0_AuditrailsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Builds the 52-slot argument array for the header procedure: slot 0 is the return
            // value and slots 1 to 51 hold the procedure's arguments.
            OracleParameter[] objOraclePara;
            // The package-qualified procedure name is returned to the caller, which passes it to
            // SaveData.
            stringCommandText = "PAU0101A0.auditrails";
            try
            {
                // The slots from 6 up to 34 are not set here; ReferenceFieldInfo29 is given start
                // index 6, and the next slot set here is 35.
                objOraclePara = new OracleParameter[52]; //Plus return value

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Slot 1 of stringInfo is sent as p_be_id by every method in this class, so
                // callers must pass an array with at least two entries.
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_audtr_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["audtr_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_user_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["user_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_trans_date", OracleDbType.Date);

                // An empty trans_date is sent as a database null; any other text goes through
                // ConvertToOracleDate, and a conversion failure returns a null array with the
                // helper's status.
                if (objDataRow["trans_date"].ToString() == "")
                    objOraclePara[4].Value = null;
                else
                {
                    objOraclePara[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                objOraclePara[5] = new OracleParameter("p_transaction", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["transaction"].ToString();
                // The helper writes its parameters straight into objOraclePara from slot 6 onward
                // and reports through the same status outputs.
                objCommonFunction.ReferenceFieldInfo29(6, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // A null array with a non-"SUCCESS" status is what the save method checks for
                    // before calling SaveData.
                    return null;
                }
                objOraclePara[35] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[35].Value = objDataRow["delmark"].ToString();

                objOraclePara[36] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // New and changed rows are always sent with gw_status "UNSEND" and data_source
                // "APPLICATION", whatever the row holds.
                objOraclePara[36].Value = "UNSEND";

                objOraclePara[37] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePara[37].Value = "APPLICATION";

                // AuditTrialInfoP fills the slots from 38 up to 43, the gap before the fixed
                // module-name slot at 44.
                objCommonFunction.AuditTrialInfoP(38, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                //*************Additional Parameters****************************
                objOraclePara[44] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The header procedure gets module name "AUDIT"; the detail builder sends
                // "AUDITTRIAL" and the last-record read sends "COLLOBORATION".
                objOraclePara[44].Value = "AUDIT";

                objOraclePara[45] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[45].Value = "Y";

                objOraclePara[46] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid is passed through as text; a new row without one sends whatever
                // its column holds, converted by ToString.
                objOraclePara[46].Value = objDataRow["rowid"].ToString();

                objOraclePara[47] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The save method commits its own transaction after all rows, and this flag is
                // passed as "N".
                objOraclePara[47].Value = "N";

                // The InputOutput error parameters are given sizes (100 and 4000) so the driver
                // has room for text the procedure writes back.
                objOraclePara[48] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[48].Direction = ParameterDirection.InputOutput;
                objOraclePara[48].Value = stringErrorCode;

                objOraclePara[49] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[49].Direction = ParameterDirection.InputOutput;
                objOraclePara[49].Value = stringErrorMsg;

                objOraclePara[50] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[50].Direction = ParameterDirection.InputOutput;
                objOraclePara[50].Value = stringErrorDetails;

                objOraclePara[51] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The one-character DML indicator is sent as-is.
                objOraclePara[51].Value = objDataRow["dml_indicator"].ToString();

                //Return value for the Stored Procedure
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value is created last but occupies slot 0 ahead of the arguments, the
                // same layout used by the detail builder and the last-record read.
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                //* Return Values
                stringStatus = "SUCCESS";
                // On success the output array is null; only the status carries the result.
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception ex)
            {
                // Any exception while reading columns, for example a column missing from the row,
                // yields a null array and a status filled by the helper.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                //* Dispose Objects
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        // Array of Oracle Parameters For Audit Trail Details
        public OracleParameter[] PAU0101A2_AuditrailDetailsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Builds the 55-slot argument array for the detail procedure, laid out like the header
            // array but with three extra leading detail fields, so every later slot is shifted by
            // three.
            OracleParameter[] objOraclePara;
            // The detail procedure name is returned for the SaveData call in the save method.
            stringCommandText = "PAU0101A2.auditrail_details";

            try
            {
                //Create an instance of the Oracle parameters Collection
                objOraclePara = new OracleParameter[55]; //Plus return value

                // Slots 1 to 8 carry the business entity from stringInfo[1], the header key
                // (already remapped to a new header's key where applicable) and the detail's own
                // fields.
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_audtr_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["audtr_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_autrdt_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["autrdt_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_action", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["action"].ToString();
                objOraclePara[5] = new OracleParameter("p_column_name", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["column_name"].ToString();
                objOraclePara[6] = new OracleParameter("p_current_value", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["current_value"].ToString();
                objOraclePara[7] = new OracleParameter("p_new_value", OracleDbType.Varchar2);
                // Current and new values are sent as text via ToString, whatever their column
                // type.
                objOraclePara[7].Value = objDataRow["new_value"].ToString();
                objOraclePara[8] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePara[8].Value = objDataRow["remarks"].ToString();
                // ReferenceFieldInfo29 starts at slot 9 here and fills the gap up to 37; slot 38
                // is the next one set here.
                objCommonFunction.ReferenceFieldInfo29(9, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objOraclePara[38] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[38].Value = objDataRow["delmark"].ToString();

                objOraclePara[39] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Same fixed gateway status and data source as for headers.
                objOraclePara[39].Value = "UNSEND";

                objOraclePara[40] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePara[40].Value = "APPLICATION";

                // AuditTrialInfoP starts at slot 41 and fills up to 46, before the module-name
                // slot at 47.
                objCommonFunction.AuditTrialInfoP(41, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                //************Additional Parameters*****************************
                objOraclePara[47] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // Detail rows are saved under module name "AUDITTRIAL".
                objOraclePara[47].Value = "AUDITTRIAL";

                objOraclePara[48] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[48].Value = "Y";

                objOraclePara[49] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[49].Value = objDataRow["rowid"].ToString();

                objOraclePara[50] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // As with headers, commit is left to the save method's transaction.
                objOraclePara[50].Value = "N";

                objOraclePara[51] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[51].Direction = ParameterDirection.InputOutput;
                objOraclePara[51].Value = stringErrorCode;

                objOraclePara[52] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[52].Direction = ParameterDirection.InputOutput;
                objOraclePara[52].Value = stringErrorMsg;

                objOraclePara[53] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[53].Direction = ParameterDirection.InputOutput;
                objOraclePara[53].Value = stringErrorDetails;

                objOraclePara[54] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[54].Value = objDataRow["dml_indicator"].ToString();

                //Return value for the Stored Procedure
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Return value again sits in slot 0.
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                //***Return Values ***
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception ex)
            {
              // On exception the array is null and the helper sets the status, which the save
              // method checks before saving.
              objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                //*** Dispose Objects ***
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        // Return the DataSet which contains the Audit Trail Details
        public DataSet PAU0101A1_GetAuditrailsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, 
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns one page of header rows matching a condition and sort order, with the total
            // match count in intTotal.
            OracleParameter[] objOraclePara1;
            DataSet objDataSet = new DataSet();
            // intTotal is set before the try so it has a value on every exit, including failures.
            intTotal = 0;
            try
            {
                // The command name and type are placed on the shared manager, which GetDataAdapter
                // reads; a later call on this instance overwrites them.
                objODBManager._stringCommand = "PAU0101A1.get_auditrails_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // This list call has no return-value slot, so its arguments start at index 0.
                objOraclePara1 = new OracleParameter[8];


                objOraclePara1[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara1[0].Value = stringInfo[1];

                objOraclePara1[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The range is passed as record numbers; for example, from 21 to 40 asks the
                // procedure for the second page of twenty rows.
                objOraclePara1[1].Value = intRecordFrom;

                objOraclePara1[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara1[2].Value = intRecordTo;

                objOraclePara1[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by strings go to the procedure unchanged.
                objOraclePara1[3].Value = stringExpression;

                objOraclePara1[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara1[4].Value = stringOrderBy;

                objOraclePara1[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara1[5].Direction = ParameterDirection.Output;
                // p_count is an output parameter, so the 0 assigned here is only a placeholder
                // until the procedure writes the total.
                objOraclePara1[5].Value = intTotal;

                // The ref cursor output becomes the table in the returned DataSet.
                objOraclePara1[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara1[6].Direction = ParameterDirection.Output;

                objOraclePara1[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara1[7].Direction = ParameterDirection.InputOutput;
                objOraclePara1[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara1, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    // On failure the method returns null with the manager's status, and intTotal
                    // stays 0.
                    return null;
                }


                // The count is read back from the output parameter after the fetch; if its text
                // does not parse, TryParse leaves intTotal at 0 rather than throwing.
                int.TryParse(objOraclePara1[5].Value.ToString(), out intTotal);

                objOraclePara1 = null;

                return objDataSet;
            }
            catch (Exception ex)
            {
                //* Show User Error Message

                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                //* Dispose Objects
                ex = null;
                // Exceptions also leave intTotal at 0 and return null.
                return null;
            }
            finally
            {
                // Clearing the local here does not affect the caller, because the return value was
                // evaluated before the finally block runs.
                objDataSet = null;
            }
        }

        // Return the DataSet which contains the Audit Trail Details which are not including done records
        public DataSet PAU0101A1_GetAuditrailsLists1R1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Same paging contract and parameter layout as the list above, but calls a different
            // procedure.
            OracleParameter[] objOraclePara1;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            try
            {
                // Only the procedure name differs from the previous list method.
                objODBManager._stringCommand = "PAU0101A1.get_auditrails_list_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclePara1 = new OracleParameter[8];


                objOraclePara1[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara1[0].Value = stringInfo[1];

                objOraclePara1[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara1[1].Value = intRecordFrom;

                objOraclePara1[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara1[2].Value = intRecordTo;

                objOraclePara1[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePara1[3].Value = stringExpression;

                objOraclePara1[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara1[4].Value = stringOrderBy;

                objOraclePara1[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara1[5].Direction = ParameterDirection.Output;
                objOraclePara1[5].Value = intTotal;

                objOraclePara1[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara1[6].Direction = ParameterDirection.Output;

                objOraclePara1[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara1[7].Direction = ParameterDirection.InputOutput;
                objOraclePara1[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara1, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }


                // The total is again read from slot 5 after the fetch, and stays 0 if it cannot be
                // parsed.
                int.TryParse(objOraclePara1[5].Value.ToString(), out intTotal);

                objOraclePara1 = null;

                return objDataSet;
            }
            catch (Exception ex)
            {
                //* Show User Error Message

                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                //* Dispose Objects
                ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        // Return the DataSet which contains the Audit Trail Details
        public DataSet PAU0101A1_GetAuditrailDetailsListsR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, 
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns one page of detail rows for a single header, with the total in intTotal.
            OracleParameter[] objOraclePara1;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PAU0101A1.get_auditrail_details_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclePara1 = new OracleParameter[9];


                objOraclePara1[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara1[0].Value = stringInfo[1];
                objOraclePara1[1] = new OracleParameter("p_audtr_id", OracleDbType.Varchar2);
                // The header key sits at slot 1, which shifts every later argument one place from
                // the header list layout.
                objOraclePara1[1].Value = stringID;
                objOraclePara1[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara1[2].Value = intRecordFrom;

                objOraclePara1[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara1[3].Value = intRecordTo;

                objOraclePara1[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePara1[4].Value = stringExpression;

                objOraclePara1[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara1[5].Value = stringOrderBy;

                objOraclePara1[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara1[6].Direction = ParameterDirection.Output;
                // The count parameter is at slot 6 here because of that shift.
                objOraclePara1[6].Value = intTotal;

                objOraclePara1[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara1[7].Direction = ParameterDirection.Output;

                objOraclePara1[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara1[8].Direction = ParameterDirection.InputOutput;
                objOraclePara1[8].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara1, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }


                // Reads the total from slot 6, matching the shifted layout; reading slot 5 here
                // would parse the order-by parameter instead.
                int.TryParse(objOraclePara1[6].Value.ToString(), out intTotal);

                objOraclePara1 = null;

                return objDataSet;
            }
            catch (Exception ex)
            {
              
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                //* Dispose Objects
                ex = null;
                // On exception the result is null, intTotal stays 0, and the helper sets the
                // status.
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        // Return the DataSet which contains the Last Record of audit trail
        public DataSet PAU0101A1_GetAuditrailsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Loads the stored header and its details for one AUDTR_ID; the save method expects
            // exactly two tables back, renames them "t1" and "t2", and compares updated rows
            // against them.
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PAU0101A1.get_auditrails_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Unlike the list calls, this array has a return-value slot at 0 and nine slots in
                // total.
                objOraclePara = new OracleParameter[9];

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_audtr_id", OracleDbType.Varchar2, 950);
                objOraclePara[2].Direction = ParameterDirection.Input;
                objOraclePara[2].Value = stringID;
                // Two ref cursors give two result tables, header first and details second, which
                // is the order the save method relies on.
                objOraclePara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclePara[3].Direction = ParameterDirection.InputOutput;
                objOraclePara[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraclePara[4].Direction = ParameterDirection.InputOutput;
                objOraclePara[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclePara[5].Direction = ParameterDirection.Input;
                // This read sends module name "COLLOBORATION", unlike the save procedures.
                objOraclePara[5].Value = "COLLOBORATION";

                //Database Parameter for Error Message , Return Succuess or Failure When Procedure Execute 
                objOraclePara[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorCode;

                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;

                objOraclePara[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[8].Direction = ParameterDirection.InputOutput;
                objOraclePara[8].Value = stringErrorDetails;

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // The status from GetDataAdapter is passed straight back without being checked
                // here; the save method tests it before touching the tables.
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
                objOraclePara = null;
                return objDataSet;
            }
            catch (Exception ex)
            {
               
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                //* Dispose Objects
                ex = null;

                // Exceptions give a null DataSet with the helper's status, so the save method
                // returns that status before opening a connection.
                return null;
            }
            finally
            {
                // Clearing the local does not change the already-evaluated return value.
                objDataSet = null;
            }
        }

        #endregion

    }
}
