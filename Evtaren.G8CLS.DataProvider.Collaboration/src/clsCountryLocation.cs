/*
 * Writes country, country-location and location product-type rows from ADO.NET DataSets to Oracle
 * stored procedures, one positional OracleParameter array per row. Each manipulation method opens
 * the connection held by objODBManager and begins one transaction. It then walks the rows in table
 * order and asks a builder method for the procedure name and a 40-slot array. That array is put
 * into objODBManager.OraclParameters, SaveData is called, and Commit comes only after the walk. A
 * new country key comes back through the stringPrimaryID field and is mapped onto child rows in
 * the same call. The multi-unit variants write each unit into stringInfo[1] before building, where
 * the builders read it as p_be_id or p_cty_be_id, and put the caller's value back in finally.
 */
#region NameSpaces

using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

#endregion NameSpaces

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Summary description for clsCountryLocation.
    /// </summary>
    public class clsCountryLocation
    {
        #region Variable Declaration Section

        /// <summary>
        /// One manager per instance: parameters (OraclParameters), command fields and the
        /// connection all live on it, and stringPrimaryID is a field, so two calls running at once
        /// on one instance would overwrite each other's state.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Shared helper for the steps this class hands off: filling the reference and audit slots
        /// of each parameter array, looking up the stored row for updates through UpdatedRow, and
        /// turning a caught exception into stringStatus and stringOutputResult. Every builder and
        /// every manipulation method goes through this one instance.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Written only by the SaveData overload that takes a key out argument, which the country
        /// branches use, and read straight after that call in the same branch. Being a field, it
        /// keeps the last country key between calls on this instance, so two calls running at once
        /// could read each other's key.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// Seed values for the InputOutput error parameters of every procedure call.
        /// </summary>
        private string stringErrorCode;
        /// <summary>
        /// None of the three error fields is assigned anywhere in this class, so every builder
        /// sends the string fields' default, null, as the starting value of its error slots.
        /// </summary>
        private string stringErrorMsg;
        private string stringErrorDetails;

        #endregion Variable Declaration Section

        #region Constructor

        ///Constructor
        public clsCountryLocation()
        {
            // Created once and reused by every call on this instance; each manipulation method
            // opens and disposes the connection itself.
            objODBManager = new clsOracleDataBaseManager();
            // Both helpers live as long as the instance. Nothing here resets objODBManager between
            // calls, so command text and command type set by the stored-record fetch are still on
            // it when a later save starts; each save path stores a fresh parameter array before
            // calling SaveData.
            objCommonFunction = new clsCommonFunction();
        }

        #endregion Constructor

        #region Destructor

        ///Destructor
        ~clsCountryLocation()
        {

        }

        #endregion Destructor

        #region Method Definition Section

        #region PSE0801_CtyLocPrdTypeManipulation

        /// <summary>
        /// PSE0801_CtyLocPrdTypeManipulation
        /// </summary>
        /// <param name="objDataset">objDataset</param>
        /// <param name="objDatasetDefault">objDatasetDefault</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        public string PSE0801_CtyLocPrdTypeManipulationR1V1(DataSet objDataset, DataSet objDatasetDefault, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Saves country (t1), country location (t2) and location product type (t3) rows in one
            // transaction, walking tables in that order so children can use a country key
            // generated in the same call. Returns SUCCESS, the failing status, or null after an
            // exception.
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            // Stays null when the first t1 row is an insert. UpdatedRow is then handed null for
            // any U row, because the variable is passed as it stands.
            DataSet objLastRecordDataSet = null;
            DataRow objDataRow;
            // The five-slot array is only a starting value. The Select on t2 replaces it, and the
            // Length of that result then bounds the location loop, whatever the size here.
            DataRow[] arrangedDataRow = new DataRow[5];
            // Maps the cty_id the client sent to the country key the procedure generated. It is
            // filled only by successful country inserts and read by the location and product-type
            // branches later in the same call; a new collection is made per call.
            System.Collections.Specialized.NameValueCollection oNameValueCollection = new System.Collections.Specialized.NameValueCollection();
            string stringParentKeyValue;
            string stringParentValue = string.Empty;
            string stringStoreProcedureName;
            // False until a country insert succeeds in this call. Once true it stays true for
            // every later row of every table, so it marks that some country key was generated, not
            // which one.
            bool isFirst = false;
            // Gives the out array a three-slot value up front. Most calls below replace it, and
            // each builder sets it to null on success, so after a normal run it holds whatever the
            // last SaveData left.
            stringOutputResult = new String[3];
            try
            {
                int intCounter, intDataRowCount;

                // Reads row 0 of t1, so t1 must hold at least one row; an empty table throws and
                // the catch returns null. Only when that first country row is not an insert are
                // the stored rows for its CTY_ID fetched into objLastRecordDataSet.
                if (objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // get last record
                    objLastRecordDataSet = PSE0802A1_GetCtyLocPrdTypeLastRecordR1V1(objDataset.Tables["t1"].Rows[0]["CTY_ID"].ToString(), stringInfo,
                        out stringStatus, out stringOutputResult);
                    // Any status other than SUCCESS from the fetch returns before the connection
                    // is opened, so nothing has been saved in this call; the finally block still
                    // calls DisposeConnection.
                    if (stringStatus == "SUCCESS")
                    {
                        // Renamed to t1 to t3 so that Merge below pairs them by name with
                        // objDatasetDefault's tables.
                        objLastRecordDataSet.Tables[0].TableName = "t1";
                        objLastRecordDataSet.Tables[1].TableName = "t2";
                        objLastRecordDataSet.Tables[2].TableName = "t3";
                        // Merges the defaults into the fetched copy, not the other way round;
                        // MissingSchemaAction.Add brings over columns and tables the fetched copy
                        // lacks. objDatasetDefault itself is not changed here.
                        objLastRecordDataSet.Merge(objDatasetDefault, false, System.Data.MissingSchemaAction.Add);
                        // The fetch wrote its own output into stringOutputResult; a fresh
                        // three-slot array is put back before the save starts.
                        stringOutputResult = new String[3];

                    }
                    else
                    {
                        return stringStatus;
                    }
                }

                // With preserveChanges false, incoming values overwrite rows matched by primary
                // key, and rows are appended where the tables have no key. Tables 0 and 2 are
                // saved from this merged copy.
                objDatasetDefault.Merge(objDataset, false);
                // Opened only after the fetch and both merges. An open failure returns that status
                // as it is, before any transaction exists, and DisposeConnection in finally runs
                // either way.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                arrangedDataRow = objDataset.Tables["t2"].Select("", "DML_INDICATOR ASC");

                // One transaction for all three tables. Every builder sends p_commit as N, and the
                // only commit in this method is the one after the loops; each early return below
                // skips it.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // The bound is the table count of GetChanges(), which copies every table, so it
                // equals objDatasetDefault's table count. GetChanges returns null when no row has
                // pending changes; the loop condition then throws and the catch returns null. All
                // rows are visited, changed or not, and the dml_indicator check below decides
                // which are saved. Tables run in index order 0, 1, 2, so country rows are saved
                // before the location and product-type rows that need the country key.
                for (intCounter = 0; intCounter < objDatasetDefault.GetChanges().Tables.Count; intCounter++)
                {
                    // Empty tables are passed over. For table 1 the test reads the merged copy,
                    // while the rows visited are the sorted ones taken from the caller's t2; since
                    // the merge brought the caller's rows into the copy, a non-empty caller t2
                    // passes this test.
                    if (objDatasetDefault.Tables[intCounter].Rows.Count > 0)
                    {
                        // The bound is evaluated on every step: the sorted array's length for
                        // table 1, otherwise the row count of that table in objDatasetDefault.
                        // Rows added to a table during the walk would therefore be visited too.
                        for (intDataRowCount = 0; intDataRowCount < (intCounter == 1 ? arrangedDataRow.Length : objDatasetDefault.Tables[intCounter].Rows.Count); intDataRowCount++)
                        {
                            // Table 1 is read through the sorted array; tables 0 and 2 are read in
                            // stored order.
                            if (intCounter == 1)
                                objDataRow = arrangedDataRow[intDataRowCount];
                            else
                                objDataRow = objDatasetDefault.Tables[intCounter].Rows[intDataRowCount];

                            // Rows with an empty indicator are skipped; DBNull also gives "" here.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // The case numbers are table positions: 0 country, 1 country
                                // location, 2 location product type. A dataset with its tables in
                                // another order would send rows to the wrong procedure.
                                switch (intCounter)
                                {
                                    case 0:		// country

                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // UpdatedRow takes the row by ref and may hand back a
                                            // different row, which is then the one saved.
                                            objCommonFunction.UpdatedRow(objDataset, objLastRecordDataSet, ref objDataRow, "t1", "CTY_ID", stringInfo,
                                                out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }
                                        // The builder's array, or null after a failed build, is
                                        // stored on the shared manager before the status test. On
                                        // failure the manager keeps null and the method returns
                                        // before SaveData, leaving the transaction uncommitted.
                                        objODBManager.OraclParameters = PSE0801A10_CountryR1V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        // This SaveData overload returns the key the country
                                        // procedure produced into the stringPrimaryID field; only
                                        // the country save reads a key back.
                                        objODBManager.SaveData(stringStoreProcedureName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        // stringStatus is SUCCESS by this point, so the indicator
                                        // alone decides. Only inserts feed the key map; for U and
                                        // D country rows the children keep the cty_id they were
                                        // sent with.
                                        if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // Maps the cty_id the client sent to the key the
                                            // country procedure returned, so child rows inserted
                                            // later in this call can point at the stored country.
                                            // NameValueCollection.Add does not replace: a second
                                            // insert with the same cty_id makes the lookup return
                                            // both keys joined by a comma, e.g. 101 and 102 give
                                            // "101,102".
                                            oNameValueCollection.Add(objDataRow["cty_id"].ToString(), stringPrimaryID);
                                            stringParentValue = stringPrimaryID;
                                            isFirst = true;
                                        }
                                        break;
                                    case 1:		// country location
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // The row passed by ref here is the local copy of an
                                            // element of the sorted array, so a row that
                                            // UpdatedRow returns is used for this save only; the
                                            // array and the caller's t2 keep their own rows and
                                            // order.
                                            objCommonFunction.UpdatedRow(objDataset, objLastRecordDataSet, ref objDataRow, "t2", "CTYL_ID", stringInfo,
                                                out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }

                                        // isFirst turns true only after a country insert in this
                                        // call, so when the country is only updated the child rows
                                        // keep the cty_id they came with.
                                        if (objDataRow["dml_indicator"].ToString() == "I" && isFirst == true)
                                        {
                                            // The key is the cty_id the client sent. When the map
                                            // has no entry for it, the row keeps that value and
                                            // the procedure receives it unchanged.
                                            stringParentKeyValue = objDataRow["cty_id"].ToString();
                                            if (oNameValueCollection[stringParentKeyValue] != null)
                                            {

                                                // Writes into the row itself, which belongs to the
                                                // caller's dataset, so after the call the dataset
                                                // carries the generated country key instead of the
                                                // client-side one.
                                                objDataRow["cty_id"] = oNameValueCollection[stringParentKeyValue];
                                            }
                                        }
                                        // Built after any remap, so p_cty_id carries the generated
                                        // country key when the map held one, and the client value
                                        // otherwise.
                                        objODBManager.OraclParameters = PKSE0801A0_CountryLocationR1V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        // This SaveData overload reads no key back; location and
                                        // product-type saves only report a status.
                                        objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    case 2:		// COUNTRY_LOCATION_PDT_TYP
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Same UpdatedRow step as the other tables, here
                                            // looking up the t3 row by BEPDTT_ID.
                                            objCommonFunction.UpdatedRow(objDataset, objLastRecordDataSet, ref objDataRow, "t3", "BEPDTT_ID", stringInfo,
                                                out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }

                                        if (objDataRow["dml_indicator"].ToString() == "I" && isFirst == true)
                                        {
                                            stringParentKeyValue = objDataRow["cty_id"].ToString();
                                            if (oNameValueCollection[stringParentKeyValue] != null)
                                            {

                                                objDataRow["cty_id"] = oNameValueCollection[stringParentKeyValue];
                                            }
                                        }

                                        objODBManager.OraclParameters = PSE0802A0_CountryLocPrdTypeR1V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                }
                            }
                        }
                    }
                }
                // Reached only when every saved row came back SUCCESS.
                objOracleTransaction.Commit();
                // The status of the last save, or of OpenConnection when no row had an indicator.
                return stringStatus;

            }
            catch (Exception objException)
            {
                // The helper fills stringStatus and stringOutputResult, and the method returns
                // null instead of the status, so callers must read the out status.
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                // Clears only the local reference; the helper has already taken the exception and
                // filled the out values.
                objException = null;
                return null;
            }
            finally
            {
                // Runs after every return above, including the early failure returns, so the
                // connection is disposed whether or not Commit ran.
                objODBManager.DisposeConnection(stringInfo);
                // Clearing locals here does not change the returned status or the out values,
                // which are already fixed when finally runs.
                oNameValueCollection = null;
                arrangedDataRow = null;
                stringParentKeyValue = null;
                stringParentValue = null;
                stringStoreProcedureName = null;
                objOracleTransaction = null;
                objDataRow = null;
                objLastRecordDataSet = null;
            }
        }

        /// <summary>
        /// Builds the 40-slot array for PSE0801A10.country. Slots are filled by fixed index:
        /// ReferenceFieldInfo gets 7 to 21, AuditTrialInfo 25 to 30, and the return value sits at
        /// 0. ODP.NET binds by position unless BindByName is set, so slot order has to follow the
        /// procedure's argument order.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PSE0801A10_CountryR1V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out value is set on every path, including the catch.
            stringCommandText = "PSE0801A10.country";

            // Every row read happens inside this try, so a missing column or a failing helper ends
            // in the catch with null and the helper's status, while stringCommandText keeps the
            // procedure name set above.
            try
            {
                // Index 0 is held for the return value, which is added last.
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                // Each argument is created with name and type only, so its Direction is the
                // default Input; only the three error slots and the return slot set a direction.
                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_be_id is whichever unit the caller has put in stringInfo[1].
                pParameter[1].Value = stringInfo[1];

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // ToString() turns DBNull into "", and Oracle stores an empty VARCHAR2 as NULL, so
                // a null column reaches the procedure as NULL. A missing column throws and the
                // catch returns null.
                pParameter[2].Value = objDataRow["id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_bereg_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["bereg_id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_bereg_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["bereg_be_id"].ToString();

                pParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[5].Value = objDataRow["description"].ToString(); ;

                pParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_alternate_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[6].Value = objDataRow["alternate_id"].ToString(); ;

                // Starts at 7 and the next slot set here is 22, so 15 slots (7 to 21) are left to
                // ReferenceFieldInfo. Moving either number shifts every later argument.
                this.objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    // The caller stores this null in objODBManager.OraclParameters before it tests
                    // the status, so after a failed build the manager holds no parameter array and
                    // the caller returns before SaveData.
                    return null;
                }

                // Taken from the row, so a delete mark set on the row just before the build is
                // what the procedure receives.
                pParameter[22] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[22].Value = objDataRow["delmark"].ToString();

                pParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Fixed for every save, not taken from the row.
                pParameter[23].Value = "UNSEND";

                pParameter[24] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[24].Value = "APPLICATION";

                // Starts at 25 and the next slot set here is 31, leaving 6 slots (25 to 30) to
                // AuditTrialInfo.
                this.objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[31].Value = objDataRow["host_sys_id"].ToString();

                // The module name for every country builder is ADMIN, while the location and
                // product-type builders send COLLABORATION.
                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "ADMIN";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_update_id is Y on every call, whatever the indicator.
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Sent as N in every builder; the manipulation methods commit once themselves
                // after all rows.
                pParameter[35].Value = "N";

                // The size is the buffer the provider allocates for text the procedure writes
                // back: 100 characters for the code, 4000 for message and details.
                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // InputOutput lets the procedure write its error code back into this parameter
                // object; the initial value comes from the error field, and the size above bounds
                // what can come back.
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                // Declared with size 1, so one-letter indicators such as I, U and D fit; the value
                // is whatever text the row holds, and an empty indicator never reaches here
                // because the callers skip such rows.
                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = objDataRow["dml_indicator"].ToString();

                // Added last but placed at index 0, so the function result stays the first item in
                // the array.
                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // SUCCESS is set only after every slot is filled; any earlier failure returns null
                // with the helper's status.
                stringStatus = "SUCCESS";
                // Null on success, so code that reads stringOutputResult[1] after a build or save
                // must test for null and length first, as the error-row code in the batch methods
                // does.
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                // The helper supplies the out status and output array; this builder returns null,
                // which the caller stores on the manager before reading that status.
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds the array for PKSE0801A0.country_location. ReferenceFieldInfo gets 5 to 19 (15
        /// slots, next explicit slot 20) and AuditTrialInfo 23 to 28 (6 slots, next 29); the module
        /// name is COLLABORATION, where the country uses ADMIN.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PKSE0801A0_CountryLocationR1V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PKSE0801A0.country_location";
            try
            {
                // Same 40-slot size as the country array, laid out differently: 1 to 4 keys and
                // description, 5 to 19 reference fields, 20 to 22 delete mark and fixed values, 23
                // to 28 audit, 29 to 35 row columns and fixed flags, 36 to 39 error and indicator
                // slots. Every index has an owner, so adding an argument means moving every slot
                // after it.
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_cty_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Sent as p_cty_be_id, taken from stringInfo[1].
                pParameter[1].Value = stringInfo[1];

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_cty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // May already hold the key the caller wrote back after a country insert.
                pParameter[2].Value = objDataRow["cty_id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_id takes the row's id column, while the parent country key goes in p_cty_id
                // above.
                pParameter[3].Value = objDataRow["id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["description"].ToString();

                // The reference block starts at 5 here, not 7, because this procedure takes two
                // fewer leading arguments than the country one; shifting this number without
                // moving the slots after it would misalign every later argument.
                this.objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[20].Value = objDataRow["delmark"].ToString();

                pParameter[21] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[21].Value = "UNSEND";

                pParameter[22] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[22].Value = "APPLICATION";

                // AuditTrialInfo fills 23 to 28 for the single-unit location save; the multi-unit
                // and PSC location builders call AuditTrialInfo1 for the same range.
                this.objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[29].Value = objDataRow["host_sys_id"].ToString();

                pParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_seq_prefix", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // seq_prefix and service_point_code are sent only by the location builders; a row
                // without either column throws here and the build returns null with the helper's
                // status.
                pParameter[30].Value = objDataRow["seq_prefix"].ToString();

                pParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_service_point_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[31].Value = objDataRow["service_point_code"].ToString();

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "COLLABORATION";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = objDataRow["dml_indicator"].ToString();

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds the array for PSE0802A0.country_loc_pdt_typ. ReferenceFieldInfo gets 8 to 22 and
        /// AuditTrialInfoP 26 to 31, again 15 and 6 slots. The data-source argument is named
        /// p_data_source here, g_data_source in the country and location builders.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PSE0802A0_CountryLocPrdTypeR1V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSE0802A0.country_loc_pdt_typ";
            try
            {
                // Slot layout for product types: 1 to 7 unit, keys and row columns, 8 to 22
                // reference fields, 23 to 25 delete mark and fixed values, 26 to 31 audit, 32 to
                // 35 fixed values and rowid, 36 to 39 error and indicator slots.
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[1].Value = stringInfo[1];

                // The parent keys are taken from the row's becty_id and bectyl_id columns, with
                // the row's own key in bepdtt_id.
                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["becty_id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["bectyl_id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_bepdtt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["bepdtt_id"].ToString();

                pParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[5].Value = objDataRow["description"].ToString();

                // host_sys_id sits at slot 6 here, ahead of the reference block, where the country
                // and location builders place it after the audit block.
                pParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[6].Value = objDataRow["host_sys_id"].ToString();

                // exchange_approved is sent only by the product-type builders; a row without it
                // throws and the build returns null.
                pParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_exchange_approved", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[7].Value = objDataRow["exchange_approved"].ToString(); ;

                // The reference block starts at 8 because seven leading arguments come first in
                // this procedure.
                this.objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[23].Value = objDataRow["delmark"].ToString();

                pParameter[24] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[24].Value = "UNSEND";

                pParameter[25] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[25].Value = "APPLICATION";

                // AuditTrialInfoP fills 26 to 31. The single-unit and CM product-type saves use
                // it, while the R2V1, R3V1 and CM_BU product-type builders call AuditTrialInfo1
                // for the same range.
                this.objCommonFunction.AuditTrialInfoP(26, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // The audit block ends at 31, so the module name follows directly at 32 with no
                // row column in between.
                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "COLLABORATION";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = objDataRow["dml_indicator"].ToString();

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }



        /// <summary>
        /// Fetches the stored rows for one country as three tables, one per ref cursor; callers
        /// rename them to t1 to t3 by position, so the cursor count and order must stay as they
        /// are.
        /// </summary>
        public DataSet PSE0802A1_GetCtyLocPrdTypeLastRecordR1V1(string stringID, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleParameter[] pParameter;
            // This empty DataSet is replaced by the manager's result on success, and the method
            // returns null on failure, so this instance is never what the caller receives.
            DataSet objDataSet = new DataSet();
            try
            {
                // GetDataAdapter reads the command text and type from these manager fields, so
                // they must be set before the call; they stay set afterwards.
                objODBManager._stringCommand = "PSE0802A1.get_country_loc_pdt_typ_all";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // 11 slots: 0 the return value, 1 to 3 inputs, 4 to 6 the three cursors, 7 to 10
                // module and error fields.
                pParameter = new Oracle.DataAccess.Client.OracleParameter[11];
                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[1].Value = stringInfo[1];

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_cty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Both callers pass the CTY_ID of the first t1 row, as text.
                pParameter[2].Value = stringID;

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_ctyloc_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Always sent as null from this method.
                pParameter[3].Value = null;

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                pParameter[4].Direction = System.Data.ParameterDirection.Output;

                pParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_cursor_1", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                pParameter[5].Direction = System.Data.ParameterDirection.Output;

                pParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_cursor_2", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                pParameter[6].Direction = System.Data.ParameterDirection.Output;

                // Module name ADMIN, the same as the country save, for a fetch that returns the
                // location and product-type tables as well.
                pParameter[7] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[7].Value = "ADMIN";

                pParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[8].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[8].Value = stringErrorCode;

                pParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[9].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[9].Value = this.stringErrorMsg;

                pParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[10].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[10].Value = this.stringErrorDetails;

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // GetDataAdapter takes the array directly, while SaveData uses the array stored in
                // OraclParameters; command text and type come from the manager fields set above.
                objDataSet = objODBManager.GetDataAdapter(pParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // Returns null on failure; callers check stringStatus before touching the
                    // DataSet.
                    return null;
                }

                return objDataSet;
            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Nulling the local does not change what the caller gets: the return reference is
                // captured before finally runs.
                objDataSet = null;
                pParameter = null;
            }
        }

        #endregion PSE0801_CtyLocPrdTypeManipulation
        #region PSE0801_CtyLocPrdTypeManipulationR2V1

        /// <summary>
        /// PSE0801_CtyLocPrdTypeManipulation
        /// </summary>
        /// <param name="objDataset">objDataset</param>
        /// <param name="objDatasetDefault">objDatasetDefault</param>
        /// <param name="stringBusinessUnits">stringBusinessUnits</param>
        /// <param name="stringBusinessUnitsUnChecked">stringBusinessUnitsUnChecked</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>string</returns>
        public string PSE0801_CtyLocPrdTypeManipulationR2V1(DataSet objDataset, DataSet objDatasetDefault, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Saves the same rows once per unit in stringBusinessUnits, then once per unit in
            // stringBusinessUnitsUnChecked with inserted and updated rows delete-marked, all in one
            // transaction. Preconditions match the single-unit save: t1 must have a row.
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataSet objLastRecordDataSet = null;
            DataRow objDataRow;
            DataRow[] arrangedDataRow = new DataRow[5];
            System.Collections.Specialized.NameValueCollection oNameValueCollection = new System.Collections.Specialized.NameValueCollection();
            string stringParentKeyValue;
            string stringParentValue = string.Empty;
            string stringStoreProcedureName;
            bool isFirst = false;
            stringOutputResult = new String[3];
            int intCounter, intDataRowCount;
            // Empty until the first statement in the try copies the caller's unit; finally writes
            // this value back into stringInfo[1].
            string stringInfo1 = "";
            try
            {
                // Taken before any unit is written into stringInfo[1]; finally restores it.
                stringInfo1 = stringInfo[1];
                string stringBusinessUnit;
                // Same stored-record fetch as the single-unit save, done once before any unit is
                // written into stringInfo[1], so it uses the caller's own unit as p_be_id.
                if (objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // get last record
                    objLastRecordDataSet = PSE0802A1_GetCtyLocPrdTypeLastRecordR1V1(objDataset.Tables["t1"].Rows[0]["CTY_ID"].ToString(), stringInfo,
                        out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        objLastRecordDataSet.Tables[0].TableName = "t1";
                        objLastRecordDataSet.Tables[1].TableName = "t2";
                        objLastRecordDataSet.Tables[2].TableName = "t3";
                        objLastRecordDataSet.Merge(objDatasetDefault, false, System.Data.MissingSchemaAction.Add);
                        stringOutputResult = new String[3];

                    }
                    else
                    {
                        return stringStatus;
                    }
                }
                // Merged once; every unit below walks the same merged rows.
                objDatasetDefault.Merge(objDataset, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // Sorted once from the caller's t2; both unit loops walk this same array for table
                // 1, in D, I, U order.
                arrangedDataRow = objDataset.Tables["t2"].Select("", "DML_INDICATOR ASC");
                // One transaction spans every unit in both lists, so a failure for a late unit
                // leaves the saves made for earlier units uncommitted as well.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Each unit in stringBusinessUnits gets the full set of rows. The same DataRow
                // objects are reused for every unit, so whatever one pass writes into a row (a
                // remapped cty_id, or the row UpdatedRow hands back) is what the next unit sends.
                for (int i = 0; i < stringBusinessUnits.Length; i++)
                {
                    stringBusinessUnit = stringBusinessUnits[i];
                    // stringInfo[1] is the unit the builders send as p_be_id or p_cty_be_id. The
                    // caller's array is changed in place, and the value saved in stringInfo1 is
                    // written back in finally on every exit.
                    stringInfo[1] = stringBusinessUnit;
                    // The table loop restarts for each unit, in the order 0, 1, 2.
                    for (intCounter = 0; intCounter < objDatasetDefault.GetChanges().Tables.Count; intCounter++)
                    {
                        if (objDatasetDefault.Tables[intCounter].Rows.Count > 0)
                        {
                            for (intDataRowCount = 0; intDataRowCount < (intCounter == 1 ? arrangedDataRow.Length : objDatasetDefault.Tables[intCounter].Rows.Count); intDataRowCount++)
                            {
                                if (intCounter == 1)
                                    objDataRow = arrangedDataRow[intDataRowCount];
                                else
                                    objDataRow = objDatasetDefault.Tables[intCounter].Rows[intDataRowCount];
                                if (objDataRow["dml_indicator"].ToString() != "")
                                {
                                    switch (intCounter)
                                    {
                                        case 0:		// country
                                            if (objDataRow["dml_indicator"].ToString() == "U")
                                            {
                                                // Runs once per unit for each U row, with
                                                // stringInfo[1] already set to that unit, so the
                                                // lookup can differ from unit to unit.
                                                objCommonFunction.UpdatedRow(objDataset, objLastRecordDataSet, ref objDataRow, "t1", "CTY_ID", stringInfo,
                                                    out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                {
                                                    return stringStatus;
                                                }
                                            }
                                            objODBManager.OraclParameters = PSE0801A10_CountryR2V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }

                                            objODBManager.SaveData(stringStoreProcedureName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }

                                            if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                            {
                                                // With more than one unit, each unit's insert adds
                                                // another key under the same cty_id; after two units
                                                // the lookup returns both keys joined by a comma.
                                                oNameValueCollection.Add(objDataRow["cty_id"].ToString(), stringPrimaryID);
                                                stringParentValue = stringPrimaryID;
                                                isFirst = true;
                                            }
                                            break;
                                        case 1:		// country location
                                            if (objDataRow["dml_indicator"].ToString() == "U")
                                            {
                                                objCommonFunction.UpdatedRow(objDataset, objLastRecordDataSet, ref objDataRow, "t2", "CTYL_ID", stringInfo,
                                                    out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                {
                                                    return stringStatus;
                                                }
                                            }

                                            if (objDataRow["dml_indicator"].ToString() == "I" && isFirst == true)
                                            {
                                                stringParentKeyValue = objDataRow["cty_id"].ToString();
                                                if (oNameValueCollection[stringParentKeyValue] != null)
                                                {
                                                    objDataRow["cty_id"] = oNameValueCollection[stringParentKeyValue];
                                                }
                                            }
                                            objODBManager.OraclParameters = PKSE0801A0_CountryLocationR2V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                            objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                            break;

                                        case 2:		// COUNTRY_LOCATION_PDT_TYP
                                            if (objDataRow["dml_indicator"].ToString() == "U")
                                            {
                                                objCommonFunction.UpdatedRow(objDataset, objLastRecordDataSet, ref objDataRow, "t3", "BEPDTT_ID", stringInfo,
                                                    out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                {
                                                    return stringStatus;
                                                }
                                            }
                                            if (objDataRow["dml_indicator"].ToString() == "I" && isFirst == true)
                                            {
                                                stringParentKeyValue = objDataRow["cty_id"].ToString();
                                                if (oNameValueCollection[stringParentKeyValue] != null)
                                                {
                                                    objDataRow["cty_id"] = oNameValueCollection[stringParentKeyValue];
                                                }
                                            }

                                            objODBManager.OraclParameters = PSE0802A0_CountryLocPrdTypeR2V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                            objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }

                }
                // enterprise level

                if ((stringBusinessUnitsUnChecked != null) && (stringBusinessUnitsUnChecked.Length > 0))
                {
                    for (int i = 0; i < stringBusinessUnitsUnChecked.Length; i++)
                    {
                        stringBusinessUnit = stringBusinessUnitsUnChecked[i];
                        // Written into stringInfo[1] as in the first pass, so every builder call
                        // in this pass sends this unit.
                        stringInfo[1] = stringBusinessUnit;
                        for (intCounter = 0; intCounter < objDatasetDefault.GetChanges().Tables.Count; intCounter++)
                        {
                            if (objDatasetDefault.Tables[intCounter].Rows.Count > 0)
                            {
                                for (intDataRowCount = 0; intDataRowCount < (intCounter == 1 ? arrangedDataRow.Length : objDatasetDefault.Tables[intCounter].Rows.Count); intDataRowCount++)
                                {
                                    if (intCounter == 1)
                                        objDataRow = arrangedDataRow[intDataRowCount];
                                    else
                                        objDataRow = objDatasetDefault.Tables[intCounter].Rows[intDataRowCount];

                                    if (objDataRow["dml_indicator"].ToString() != "")
                                    {
                                        // Keeps the row's own delete mark, DBNull included, so it
                                        // can be put back once the build is done.
                                        object objDelMark = objDataRow["delmark"];
                                        switch (intCounter)
                                        {
                                            case 0:		// country
                                                // Rows flagged I or U are delete-marked; a D row goes as it is.
                                                if (objDataRow["dml_indicator"].ToString() != "D")
                                                    objDataRow["delmark"] = "Y";
                                                objODBManager.OraclParameters = PSE0801A10_CountryR2V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                                // Restored right after the build. The builder has
                                                // already copied Y into p_delmark, so the save still
                                                // sends Y while the row goes back to its own value
                                                // for the next unit and for the caller.
                                                if (objDataRow["dml_indicator"].ToString() != "D")
                                                    objDataRow["delmark"] = objDelMark;
                                                if (stringStatus != "SUCCESS")
                                                {
                                                    return stringStatus;
                                                }

                                                objODBManager.SaveData(stringStoreProcedureName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                                if (stringStatus != "SUCCESS")
                                                {
                                                    return stringStatus;
                                                }

                                                // Unlike the checked pass, the key mapping is
                                                // recorded for every country row here, not only for
                                                // inserts, and isFirst is set whatever the
                                                // indicator.
                                                if (stringStatus == "SUCCESS")
                                                {
                                                    // Every country row in this pass adds an entry, so
                                                    // with two unchecked units the same cty_id gains two
                                                    // more keys on top of those added by the first pass.
                                                    oNameValueCollection.Add(objDataRow["cty_id"].ToString(), stringPrimaryID);
                                                    stringParentValue = stringPrimaryID;
                                                    isFirst = true;
                                                }
                                                break;

                                            case 1:		// country location
                                                // Children are delete-marked the same way for the
                                                // build only; the restore after the build leaves the
                                                // row's delmark as it was.
                                                if (objDataRow["dml_indicator"].ToString() != "D")
                                                    objDataRow["delmark"] = "Y";

                                                // With isFirst set, cty_id is remapped for every
                                                // child row, whatever its indicator, when the
                                                // collection holds an entry for it.
                                                if (isFirst == true)
                                                {
                                                    stringParentKeyValue = objDataRow["cty_id"].ToString();
                                                    if (oNameValueCollection[stringParentKeyValue] != null)
                                                    {
                                                        objDataRow["cty_id"] = oNameValueCollection[stringParentKeyValue];
                                                    }
                                                }
                                                objODBManager.OraclParameters = PKSE0801A0_CountryLocationR2V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                                if (objDataRow["dml_indicator"].ToString() != "D")
                                                    objDataRow["delmark"] = objDelMark;
                                                if (stringStatus != "SUCCESS")
                                                {
                                                    return stringStatus;
                                                }
                                                objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                                                if (stringStatus != "SUCCESS")
                                                {
                                                    return stringStatus;
                                                }
                                                break;



                                            case 2:		// COUNTRY_LOCATION_PDT_TYP
                                                if (objDataRow["dml_indicator"].ToString() != "D")
                                                    objDataRow["delmark"] = "Y";

                                                if (isFirst == true)
                                                {
                                                    stringParentKeyValue = objDataRow["cty_id"].ToString();
                                                    if (oNameValueCollection[stringParentKeyValue] != null)
                                                    {
                                                        objDataRow["cty_id"] = oNameValueCollection[stringParentKeyValue];
                                                    }
                                                }

                                                objODBManager.OraclParameters = PSE0802A0_CountryLocPrdTypeR2V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                                if (objDataRow["dml_indicator"].ToString() != "D")
                                                    objDataRow["delmark"] = objDelMark;
                                                if (stringStatus != "SUCCESS")
                                                {
                                                    return stringStatus;
                                                }
                                                objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                                                if (stringStatus != "SUCCESS")
                                                {
                                                    return stringStatus;
                                                }
                                                break;

                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                // Commit covers both passes; a failure for any unit in either list returns before
                // it is reached.
                objOracleTransaction.Commit();
                // The status of the last save in either pass, or of OpenConnection when nothing
                // was saved.
                return stringStatus;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs before stringInfo[1] is restored below, so it still sees
                // the last unit written there.
                objODBManager.DisposeConnection(stringInfo);
                oNameValueCollection = null;
                arrangedDataRow = null;
                stringParentKeyValue = null;
                stringParentValue = null;
                stringStoreProcedureName = null;
                objOracleTransaction = null;
                objDataRow = null;
                // Puts the caller's unit back into the shared stringInfo array, also after a
                // failure.
                stringInfo[1] = stringInfo1;
                objLastRecordDataSet = null;
            }
        }

        /// <summary>
        /// Same slots as PSE0801A10_CountryR1V1; audit fields come from AuditTrialInfo1 instead of
        /// AuditTrialInfo. p_be_id follows stringInfo[1], which the multi-unit loops set per unit.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PSE0801A10_CountryR2V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSE0801A10.country";

            try
            {
                // Sized and filled exactly as the single-unit country array except for the audit
                // helper, so a change to the procedure's argument list has to be mirrored in each
                // copy.
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Whatever the unit loop last wrote into stringInfo[1], so the same row reaches
                // the procedure once per unit with a different p_be_id.
                pParameter[1].Value = stringInfo[1];

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_bereg_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["bereg_id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_bereg_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["bereg_be_id"].ToString();

                pParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[5].Value = objDataRow["description"].ToString(); ;

                pParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_alternate_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[6].Value = objDataRow["alternate_id"].ToString(); ;

                this.objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[22] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // In the unchecked pass the row's delmark is Y while this runs, so Y is the value
                // sent for D and non-D rows alike only when the caller set it; D rows keep their
                // own value.
                pParameter[22].Value = objDataRow["delmark"].ToString();

                pParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[23].Value = "UNSEND";

                pParameter[24] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[24].Value = "APPLICATION";

                this.objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[31].Value = objDataRow["host_sys_id"].ToString();

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "ADMIN";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = objDataRow["dml_indicator"].ToString();

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same slots as PKSE0801A0_CountryLocationR1V1, with audit fields from AuditTrialInfo1.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PKSE0801A0_CountryLocationR2V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PKSE0801A0.country_location";
            try
            {
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_cty_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_cty_be_id follows the unit in stringInfo[1], as p_be_id does in the country
                // builder.
                pParameter[1].Value = stringInfo[1];

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_cty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The row's cty_id after any remap by the caller, for example the generated key
                // once a country insert with that cty_id has been saved in the same call.
                pParameter[2].Value = objDataRow["cty_id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["description"].ToString();

                this.objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[20].Value = objDataRow["delmark"].ToString();

                pParameter[21] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[21].Value = "UNSEND";

                pParameter[22] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[22].Value = "APPLICATION";

                this.objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[29].Value = objDataRow["host_sys_id"].ToString();

                pParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_seq_prefix", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[30].Value = objDataRow["seq_prefix"].ToString();

                pParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_service_point_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[31].Value = objDataRow["service_point_code"].ToString();

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "COLLABORATION";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = objDataRow["dml_indicator"].ToString();

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same slots as PSE0802A0_CountryLocPrdTypeR1V1, with audit fields from AuditTrialInfo1.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PSE0802A0_CountryLocPrdTypeR2V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSE0802A0.country_loc_pdt_typ";
            try
            {
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The unit from stringInfo[1], set per pass by the multi-unit loops.
                pParameter[1].Value = stringInfo[1];


                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["becty_id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["bectyl_id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_bepdtt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["bepdtt_id"].ToString();

                pParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[5].Value = objDataRow["description"].ToString();

                pParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[6].Value = objDataRow["host_sys_id"].ToString();

                pParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_exchange_approved", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[7].Value = objDataRow["exchange_approved"].ToString(); ;

                this.objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[23].Value = objDataRow["delmark"].ToString();

                pParameter[24] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[24].Value = "UNSEND";

                pParameter[25] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[25].Value = "APPLICATION";

                // AuditTrialInfo1 here, where the single-unit product-type builder calls
                // AuditTrialInfoP; the slot range 26 to 31 is the same.
                this.objCommonFunction.AuditTrialInfo1(26, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "COLLABORATION";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = objDataRow["dml_indicator"].ToString();

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }



        #endregion PSE0801_CtyLocPrdTypeManipulationR2V1
        #region PSE0801_CtyLocPrdTypeManipulationR3V1

        /// <summary>
        /// PSE0801_CtyLocPrdTypeManipulation
        /// </summary>
        /// <param name="objDataset">objDataset</param>
        /// <param name="objDatasetDefault">objDatasetDefault</param>
        /// <param name="stringBusinessUnits">stringBusinessUnits</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>string</returns>
        public string PSE0801_CtyLocPrdTypeManipulationR3V1(DataSet objDataset, DataSet objDatasetDefault, string[] stringBusinessUnits, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Saves only country-location rows, once per unit in stringBusinessUnits. Every row of
            // t2 is sent whatever its DML_INDICATOR, and the R3V1 builder always sends
            // p_dml_indicator as I.
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataSet objLastRecordDataSet = null;
            DataRow objDataRow;
            DataRow[] arrangedDataRow = new DataRow[5];
            System.Collections.Specialized.NameValueCollection oNameValueCollection = new System.Collections.Specialized.NameValueCollection();
            string stringParentKeyValue;
            string stringParentValue = string.Empty;
            string stringStoreProcedureName;
            bool isFirst = false;
            stringOutputResult = new String[3];
            int intCounter, intDataRowCount;
            string stringInfo1 = "";
            try
            {
                // Copy of the caller's unit, read before the loop overwrites stringInfo[1].
                stringInfo1 = stringInfo[1];
                string stringBusinessUnit;

                // Renames the caller's first table in place; if objDataset already has another
                // table named t2 the rename throws DuplicateNameException and the catch returns
                // null.
                objDataset.Tables[0].TableName = "t2";
                // DataTable.Merge overwrites rows matched by primary key and appends the rest, so
                // objDatasetDefault's t2 may end up holding rows from both sets.
                objDatasetDefault.Tables["t2"].Merge(objDataset.Tables[0]);
                // Opened after the rename and merge, so a failure in either ends in the catch with
                // null before any connection attempt; finally still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // One transaction over all units; any failed build or save returns before Commit.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // An empty stringBusinessUnits skips the loop, so Commit runs with nothing saved
                // and the open status is returned.
                for (int i = 0; i < stringBusinessUnits.Length; i++)
                {
                    stringBusinessUnit = stringBusinessUnits[i];
                    stringInfo[1] = stringBusinessUnit;

                    // intCounter stays 0, so only the country-location branch below ever runs.
                    intCounter = 0;
                    // Read from the merged t2 of objDatasetDefault, which may also hold rows the
                    // caller did not send.
                    if (objDatasetDefault.Tables["t2"].Rows.Count > 0)
                    {
                        // Rows are walked in stored order; there is no sort by indicator as in the
                        // three-table saves.
                        for (intDataRowCount = 0; intDataRowCount < objDatasetDefault.Tables["t2"].Rows.Count; intDataRowCount++)
                        {

                            objDataRow = objDatasetDefault.Tables["t2"].Rows[intDataRowCount];

                            switch (intCounter)
                            {
                                case 0:		// country_location
                                    if (oNameValueCollection[objDataRow["cty_id"].ToString()] != null)
                                    {
                                        objDataRow["cty_id"] = oNameValueCollection[objDataRow["cty_id"].ToString()];
                                    }
                                    // Example: two units and three t2 rows make six builds and six
                                    // saves, all inside the one transaction.
                                    objODBManager.OraclParameters = PKSE0801A0_CountryLocationR3V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                    {
                                        return stringStatus;
                                    }
                                    objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                                    if (stringStatus != "SUCCESS")
                                    {
                                        return stringStatus;
                                    }
                                    break;


                            }

                        }
                    }


                }
                objOracleTransaction.Commit();
                // Status of the last save, or of OpenConnection when there were no units or no
                // rows.
                return stringStatus;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                oNameValueCollection = null;
                arrangedDataRow = null;
                stringParentKeyValue = null;
                stringParentValue = null;
                stringStoreProcedureName = null;
                objOracleTransaction = null;
                objDataRow = null;
                objLastRecordDataSet = null;
                // Puts the caller's unit back into the shared stringInfo array on every exit.
                stringInfo[1] = stringInfo1;
            }
        }

        /// <summary>
        /// Targets PSC0801A10.country with the same slot layout, but p_be_id is the fixed literal
        /// PMSG and p_dml_indicator is always I.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PSE0801A10_CountryR3V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0801A10.country";

            try
            {
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Fixed value: changing stringInfo[1] has no effect on this argument.
                pParameter[1].Value = "PMSG";

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_bereg_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["bereg_id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_bereg_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["bereg_be_id"].ToString();

                pParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[5].Value = objDataRow["description"].ToString(); ;

                pParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_alternate_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[6].Value = objDataRow["alternate_id"].ToString(); ;

                this.objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[22] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[22].Value = objDataRow["delmark"].ToString();

                pParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[23].Value = "UNSEND";

                pParameter[24] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[24].Value = "APPLICATION";

                // Audit slots come from AuditTrialInfo1, as in the R2V1 builders.
                this.objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[31].Value = objDataRow["host_sys_id"].ToString();

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "ADMIN";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // Fixed I: this builder does not read the row's own dml_indicator.
                pParameter[39].Value = "I";

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Targets PSC0801A0.country_location. p_cty_be_id still comes from stringInfo[1], so the
        /// unit loops reach this procedure once per unit; p_dml_indicator is always I.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PKSE0801A0_CountryLocationR3V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0801A0.country_location";
            try
            {
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_cty_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[1].Value = stringInfo[1];

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_cty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["cty_id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["description"].ToString();

                this.objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[20].Value = objDataRow["delmark"].ToString();

                pParameter[21] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[21].Value = "UNSEND";

                pParameter[22] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[22].Value = "APPLICATION";

                this.objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[29].Value = objDataRow["host_sys_id"].ToString();

                pParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_seq_prefix", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[30].Value = objDataRow["seq_prefix"].ToString();

                pParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_service_point_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[31].Value = objDataRow["service_point_code"].ToString();

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "COLLABORATION";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = "I";

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Targets PSC0802A0.country_loc_pdt_typ with p_be_id fixed to PMSG and the indicator
        /// always I.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PSE0802A0_CountryLocPrdTypeR3V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0802A0.country_loc_pdt_typ";
            try
            {
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[1].Value = "PMSG";


                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["becty_id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["bectyl_id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_bepdtt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["bepdtt_id"].ToString();

                pParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[5].Value = objDataRow["description"].ToString();

                pParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[6].Value = objDataRow["host_sys_id"].ToString();

                pParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_exchange_approved", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[7].Value = objDataRow["exchange_approved"].ToString(); ;

                this.objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[23].Value = objDataRow["delmark"].ToString();

                pParameter[24] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[24].Value = "UNSEND";

                pParameter[25] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[25].Value = "APPLICATION";

                // AuditTrialInfo1 fills 26 to 31, the product-type audit range.
                this.objCommonFunction.AuditTrialInfo1(26, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "COLLABORATION";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = "I";

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }


        #endregion PSE0801_CtyLocPrdTypeManipulationR3V1
        #region PSE0801_CtyLocPrdTypeManipulationR1V6

        /// <summary>
        /// Saves each t2 country-location row once per configured unit and once more for the
        /// caller's unit. Units come from appSettings: NoOfBE gives the count, BE_ID1 to BE_IDn
        /// give the unit ids, and each row needs a column named after every unit id holding that
        /// unit's flag. Example: NoOfBE = 3 gives passes 1 to 3 for BE_ID1 to BE_ID3 and pass 4 for
        /// the caller's unit, so up to four saves per row, all in one transaction.
        /// </summary>
        public string PSE0801_CtyLocPrdTypeManipulationR1V6(DataSet objDataset, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataSet objLastRecordDataSet = null;
            DataRow objDataRow;
            DataRow[] arrangedDataRow = new DataRow[5];
            System.Collections.Specialized.NameValueCollection oNameValueCollection = new System.Collections.Specialized.NameValueCollection();
            string stringParentKeyValue = string.Empty;
            string stringParentValue = string.Empty;
            string stringBusinessUnit = string.Empty;
            // Holds the id read from the BE_ID setting for the current pass; it goes into
            // stringInfo[1] for every pass but the last.
            string stringCurrentBusinessUnit = string.Empty;
            string stringIndicator = string.Empty;
            string stringDelmark = string.Empty;
            string stringStoreProcedureName;
            // Flag for the current pass: the row's cell under that pass's unit id, or NORMAL on
            // the caller's pass.
            string stringLimitedFlag = string.Empty;
            int intDataRowCount;
            short intNoOfBE = 5;
            // Starts true and is not changed in this method, so the caller's pass always meets the
            // first half of the update test.
            bool isFirst = true;

            try
            {

                // A missing NoOfBE key makes ToString() throw and the catch returns null; the
                // default of 5 above is always overwritten before use. Convert.ToInt16 also throws
                // for values above 32767.
                intNoOfBE = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["NoOfBE"].ToString());
                // Caller's unit, read before any pass overwrites stringInfo[1]; the last pass and
                // finally both put it back.
                stringBusinessUnit = stringInfo[1];
                // NoOfBE is read before the connection opens, so a bad setting ends in the catch
                // without a connection attempt.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }


                // One transaction for every row and every unit; any failed build or save returns
                // before Commit.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Rows are visited in stored order, and each row runs through all its passes
                // before the next row starts.
                for (intDataRowCount = 0; intDataRowCount < objDataset.Tables["t2"].Rows.Count; intDataRowCount++)
                {

                    // Rows come straight from the caller's t2, so DELMARK and DML_INDICATOR
                    // changes are made on the caller's rows and undone after each save.
                    objDataRow = objDataset.Tables["t2"].Rows[intDataRowCount];
                    // inti runs from 1 to NoOfBE + 1; the extra last pass is the caller's own
                    // unit.
                    for (int inti = 1; inti <= intNoOfBE + 1; inti++)
                    {
                        // store temp
                        stringIndicator = objDataRow["DML_INDICATOR"].ToString();
                        // Indicator and delmark are read at the top of each pass, so the reset
                        // after the save undoes only what this pass's flag changed.
                        stringDelmark = objDataRow["DELMARK"].ToString();

                        if (inti != intNoOfBE + 1)
                        {
                            // The key is BE_ID plus the pass number, so pass 2 reads BE_ID2; a
                            // missing key throws and the catch returns null.
                            stringCurrentBusinessUnit = System.Configuration.ConfigurationManager.AppSettings["BE_ID" + inti.ToString()].ToString();
                            // The row's cell under that unit's id is the flag: DELMARK, UNDELMARK,
                            // I, or empty to skip that unit. A row without such a column throws
                            // and the catch returns null.
                            stringLimitedFlag = objDataRow[stringCurrentBusinessUnit].ToString();
                        }

                        if (inti == intNoOfBE + 1)
                        {

                            // back to the caller's business unit
                            stringInfo[1] = stringBusinessUnit;
                            // NORMAL matches none of the flag branches, so the caller's unit gets
                            // the row as sent.
                            stringLimitedFlag = "NORMAL";
                        }
                        else
                        {
                            stringInfo[1] = stringCurrentBusinessUnit;
                        }


                        // doing the update
                        if ((isFirst == true || inti != intNoOfBE + 1) && stringLimitedFlag.Length > 0)
                        {

                            if (stringLimitedFlag == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringLimitedFlag == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else if (stringLimitedFlag == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";

                            // Rows without an indicator are not sent for any unit.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // do the update
                                objODBManager.OraclParameters = PKSE0801A0_CountryLocationR2V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                {
                                    return stringStatus;
                                }
                                objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                                if (stringStatus != "SUCCESS")
                                {
                                    return stringStatus;
                                }

                                // resetting
                                objDataRow["DML_INDICATOR"] = stringIndicator;
                                // Putting back the values read at the start of the pass keeps one
                                // unit's flag from carrying into the next unit's save.
                                objDataRow["DELMARK"] = stringDelmark;

                                // resetting

                                stringDelmark = "";
                                stringIndicator = "";
                            }

                        }
                    }

                }


                // Reached only when every pass of every row saved with SUCCESS.
                objOracleTransaction.Commit();
                return stringStatus;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                oNameValueCollection = null;
                arrangedDataRow = null;
                stringParentKeyValue = null;
                stringParentValue = null;
                stringStoreProcedureName = null;
                objOracleTransaction = null;
                objDataRow = null;
                // Puts the caller's unit back into the shared stringInfo array on every exit,
                // including failures.
                stringInfo[1] = stringBusinessUnit;
                objLastRecordDataSet = null;
            }
        }

        #endregion PSE0801_CtyLocPrdTypeManipulationR1V6
        #region PSE0801_CtyLocPrdTypeManipulationR2V6

        public string PSE0801_CtyLocPrdTypeManipulationR2V6(DataSet objDataset, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] arrangedDataRow = new DataRow[5];
            System.Collections.Specialized.NameValueCollection oNameValueCollection = new System.Collections.Specialized.NameValueCollection();
            string stringParentKeyValue = string.Empty;
            stringOutputResult = new String[3];
            string stringStoreProcedureName;
            int intDataRowCount;
            string stringBusinessUnit = "";
            try
            {
                // Copied before the connection opens; finally writes it back into stringInfo[1].
                stringBusinessUnit = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }


                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // The first table is taken by position, whatever its name.
                if (objDataset.Tables[0].Rows.Count > 0)
                {
                    for (intDataRowCount = 0; intDataRowCount < objDataset.Tables[0].Rows.Count; intDataRowCount++)
                    {

                        objDataRow = objDataset.Tables[0].Rows[intDataRowCount];
                        // Only rows with an indicator are sent, although the builder then replaces
                        // that indicator with I.
                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            // R3V1 location builder: target PSC0801A0.country_location,
                            // p_cty_be_id from stringInfo[1], which here stays the caller's unit,
                            // and p_dml_indicator I.
                            objODBManager.OraclParameters = PKSE0801A0_CountryLocationR3V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }
                            objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }
                        }
                    }
                }

                // Reached only when every row with an indicator saved with SUCCESS.
                objOracleTransaction.Commit();
                // Status of the last save, or of OpenConnection when no row had an indicator.
                return stringStatus;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                oNameValueCollection = null;
                arrangedDataRow = null;
                stringParentKeyValue = null;
                stringStoreProcedureName = null;
                objOracleTransaction = null;
                objDataRow = null;
                // Writes back the value read at the start; this method does not change
                // stringInfo[1] in between, so the array ends as it began.
                stringInfo[1] = stringBusinessUnit;
            }
        }

        #endregion PSE0801_CtyLocPrdTypeManipulationR2V6

        #region PSE0801_CtyLocPrdTypeManipulationR3V6

        /// <summary>
        /// Saves each t2 location row for the caller's unit and collects failures instead of
        /// stopping. The returned DataSet holds one ERRORS table with BE_ID, ID and ERROR_MSG.
        /// Returns null when the connection cannot be opened or an exception is caught, so callers
        /// must tell a null result from an empty ERRORS table.
        /// </summary>
        public DataSet PSE0801_CtyLocPrdTypeManipulationR3V6(DataSet objDataset, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataSet objLastRecordDataSet = null;
            DataRow objDataRow;
            DataRow[] arrangedDataRow = new DataRow[5];
            System.Collections.Specialized.NameValueCollection oNameValueCollection = new System.Collections.Specialized.NameValueCollection();
            string stringParentKeyValue = string.Empty;
            string stringParentValue = string.Empty;
            string stringBusinessUnit = string.Empty;
            string stringIndicator = string.Empty;
            string stringDelmark = string.Empty;
            string stringStoreProcedureName;
            string stringLimitedFlag = string.Empty;
            int intDataRowCount;
            short intNoOfBE = 5;
            // DataTable
            DataSet objNewDataSet = null;
            DataTable dtErrors = null;

            DataColumn dcBe_Id = null;
            DataColumn dcId = null;
            DataColumn dcMessage = null;
            DataRow dr = null;
            // DataTable            
            bool isFirst = true;
            try
            {
                //  Creating Data Table
                dcBe_Id = new DataColumn();
                // Columns are created without a type, so DataColumn's default of string applies to
                // all three.
                dcBe_Id.ColumnName = "BE_ID";

                dcId = new DataColumn();
                dcId.ColumnName = "ID";

                dcMessage = new DataColumn();
                dcMessage.ColumnName = "ERROR_MSG";

                // The ERRORS table is built before the connection opens, so it exists for every
                // path that reaches the save loop.
                dtErrors = new DataTable();
                dtErrors.TableName = "ERRORS";
                dtErrors.Namespace = "ERRORS";

                dtErrors.Columns.Add(dcBe_Id);
                dtErrors.Columns.Add(dcId);
                dtErrors.Columns.Add(dcMessage);



                // Creating Data Table
                intNoOfBE = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["NoOfBE"].ToString());
                stringBusinessUnit = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    // Returns null, not an ERRORS table, so an open failure shows only through the
                    // null result and the out status.
                    return null;
                }


                // One transaction, committed only when no ERRORS row was added.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Every t2 row is handled; a failed row does not stop the loop.
                for (intDataRowCount = 0; intDataRowCount < objDataset.Tables["t2"].Rows.Count; intDataRowCount++)
                {

                    objDataRow = objDataset.Tables["t2"].Rows[intDataRowCount];
                    // store temp
                    stringIndicator = objDataRow["DML_INDICATOR"].ToString();
                    stringDelmark = objDataRow["DELMARK"].ToString();
                    // Set to the caller's own unit for every row, so each error row's BE_ID is
                    // that unit.
                    stringInfo[1] = stringBusinessUnit;
                    // NORMAL matches no flag branch below, so rows are sent with their own
                    // indicator and delmark.
                    stringLimitedFlag = "NORMAL";



                    // doing the update
                    if (isFirst == true && stringLimitedFlag.Length > 0)
                    {

                        if (stringLimitedFlag == "DELMARK")
                            objDataRow["DELMARK"] = "Y";
                        else if (stringLimitedFlag == "UNDELMARK")
                            objDataRow["DELMARK"] = "N";
                        else if (stringLimitedFlag == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                            objDataRow["DML_INDICATOR"] = "I";

                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            // do the update
                            objODBManager.OraclParameters = PKSE0801A0_CountryLocationR2V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                // A failed build is recorded as an ERRORS row and the handling of
                                // that row goes on.
                                dr = dtErrors.NewRow();
                                dr["BE_ID"] = stringInfo[1];
                                dr["ID"] = objDataRow["ID"].ToString();
                                // ERROR_MSG takes slot 1 of the output array only when it has at
                                // least three entries, e.g. a three-slot array gives
                                // stringOutputResult[1]; a null or shorter array records an empty
                                // message.
                                dr["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                                dtErrors.Rows.Add(dr);
                            }
                            // A failed save adds its own ERRORS row, so one row can give two
                            // entries when both the build and the save fail.
                            objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                            if (stringStatus != "SUCCESS")
                            {
                                dr = dtErrors.NewRow();
                                dr["BE_ID"] = stringInfo[1];
                                dr["ID"] = objDataRow["ID"].ToString();
                                dr["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                                dtErrors.Rows.Add(dr);
                            }

                            // resetting
                            objDataRow["DML_INDICATOR"] = stringIndicator;
                            objDataRow["DELMARK"] = stringDelmark;

                            // resetting

                            stringDelmark = "";
                            stringIndicator = "";
                        }

                    }

                }


                // The ERRORS table is wrapped in a new DataSet on every path that reaches here,
                // empty or not.
                objNewDataSet = new DataSet();
                objNewDataSet.Tables.Add(dtErrors);

                // No error rows means every save succeeded, so only then is the transaction
                // committed; with errors nothing is committed and the ERRORS table goes back to
                // the caller.
                if (((objNewDataSet != null) && (objNewDataSet.Tables.Count > 0)) && (objNewDataSet.Tables[0].Rows.Count == 0))
                    objOracleTransaction.Commit();

                // Returned even when it holds errors; its row count is what tells success from
                // failure.
                return objNewDataSet;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Null also comes from here, with the helper's status in stringStatus.
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                oNameValueCollection = null;
                arrangedDataRow = null;
                stringParentKeyValue = null;
                stringParentValue = null;
                stringStoreProcedureName = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringInfo[1] = stringBusinessUnit;
                objLastRecordDataSet = null;
                // Clearing the locals does not affect the DataSet already returned.
                objNewDataSet = null;
                dcBe_Id = null;
                dcMessage = null;
                dcId = null;
                dtErrors = null;
                dr = null;
            }
        }

        #endregion PSE0801_CtyLocPrdTypeManipulationR3V6

        #region PSE0801_CtyLocPrdTypeManipulationCMR1V1

        /// <summary>
        /// PSE0801_CtyLocPrdTypeManipulation
        /// </summary>
        /// <param name="objDataset">objDataset</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        public string PSE0801_CtyLocPrdTypeManipulationCMR1V1(DataSet objDataset, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Saves country, location and product-type rows straight from objDataset, with no
            // stored-record fetch, no defaults merge and no UpdatedRow step, then returns the
            // country key in stringOutputResult[0].
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataSet objLastRecordDataSet = null;
            DataRow objDataRow;
            DataRow[] arrangedDataRow = new DataRow[5];
            System.Collections.Specialized.NameValueCollection oNameValueCollection = new System.Collections.Specialized.NameValueCollection();
            string stringParentKeyValue;
            string stringParentValue = string.Empty;
            string stringStoreProcedureName;
            bool isFirst = false;
            stringOutputResult = new String[3];
            try
            {
                int intCounter, intDataRowCount;
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // Sorted as in the other three-table saves: empty indicators first, then D, I, U,
                // taken from the caller's t2.
                arrangedDataRow = objDataset.Tables["t2"].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // The bound is objDataset's own table count, not GetChanges(), so a dataset with
                // no pending changes just saves nothing and commits.
                for (intCounter = 0; intCounter < objDataset.Tables.Count; intCounter++)
                {
                    if (objDataset.Tables[intCounter].Rows.Count > 0)
                    {
                        for (intDataRowCount = 0; intDataRowCount < (intCounter == 1 ? arrangedDataRow.Length : objDataset.Tables[intCounter].Rows.Count); intDataRowCount++)
                        {
                            if (intCounter == 1)
                                objDataRow = arrangedDataRow[intDataRowCount];
                            else
                                objDataRow = objDataset.Tables[intCounter].Rows[intDataRowCount];

                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (intCounter)
                                {
                                    case 0:		// country
                                        // Same layout as the single-unit country build, but no
                                        // UpdatedRow step runs first, so U rows go as the caller
                                        // sent them.
                                        objODBManager.OraclParameters = PSE0801A10_CountryCMR1V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        // The key read back lands in the stringPrimaryID field and
                                        // decides the parent key below.
                                        objODBManager.SaveData(stringStoreProcedureName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        // Parent key, first match wins: a key returned by the
                                        // procedure (the text "null" counts as none), else the
                                        // row's ID for an insert that has one, else the row's ID
                                        // for an update. The last branch is reached only for an
                                        // insert with an empty ID and no returned key.
                                        if ((stringPrimaryID != null) && (stringPrimaryID != "null"))
                                        {
                                            // Example: a returned key K1 wins over the row's own
                                            // ID; a null reference or the text null falls through
                                            // to the row checks.
                                            stringParentValue = stringPrimaryID;
                                        }
                                        else if ((objDataRow["DML_INDICATOR"].ToString() == "I") && (objDataRow["ID"].ToString().Length > 0))
                                        {
                                            stringParentValue = objDataRow["ID"].ToString();
                                        }
                                        else if ((objDataRow["DML_INDICATOR"].ToString() == "U"))
                                        {
                                            // Example: the procedure returns the text null for a U
                                            // row with ID 55, so 55 becomes the parent key for
                                            // every later location and product-type row.
                                            stringParentValue = objDataRow["ID"].ToString();
                                        }
                                        else if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // Reached only for an insert with an empty ID when the
                                            // procedure returned no usable key; the map entry and
                                            // the parent value then hold that returned value.
                                            oNameValueCollection.Add(objDataRow["cty_id"].ToString(), stringPrimaryID);
                                            stringParentValue = stringPrimaryID;
                                            isFirst = true;
                                        }
                                        break;

                                    case 1:		// country location
                                        // Any non-empty parent key replaces cty_id on every
                                        // location row, whatever value the row had, so all
                                        // children of this call end up under one country key.
                                        if (stringParentValue != string.Empty)
                                        {
                                            objDataRow["cty_id"] = stringParentValue;
                                        }

                                        // Single-unit location layout with AuditTrialInfo;
                                        // p_cty_id carries the parent key just written.
                                        objODBManager.OraclParameters = PKSE0801A0_CountryLocationCMR1V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    case 2:		// COUNTRY_LOCATION_PDT_TYP
                                        if (stringParentValue != string.Empty)
                                        {
                                            objDataRow["cty_id"] = stringParentValue;
                                        }
                                        objODBManager.OraclParameters = PSE0802A0_CountryLocPrdTypeCMR1V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                // Reached only when every row with an indicator saved with SUCCESS.
                objOracleTransaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new String[3];
                    // The country key goes back in slot 0 of a fresh three-slot array, set only
                    // after Commit.
                    stringOutputResult[0] = stringParentValue;
                }
                // stringOutputResult[0] is an empty string when no country row had an indicator,
                // since stringParentValue starts empty.
                return stringStatus;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                oNameValueCollection = null;
                arrangedDataRow = null;
                stringParentKeyValue = null;
                // Clearing the local here does not clear the string already stored in
                // stringOutputResult[0].
                stringParentValue = null;
                stringStoreProcedureName = null;
                objOracleTransaction = null;
                objDataRow = null;
                objLastRecordDataSet = null;
            }
        }

        /// <summary>
        /// Same slot layout as PSE0801A10_CountryR1V1: ReferenceFieldInfo 7 to 21, AuditTrialInfo
        /// 25 to 30, return value at 0.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PSE0801A10_CountryCMR1V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSE0801A10.country";

            try
            {
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[1].Value = stringInfo[1];

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_bereg_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["bereg_id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_bereg_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["bereg_be_id"].ToString();

                pParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[5].Value = objDataRow["description"].ToString(); ;

                pParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_alternate_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[6].Value = objDataRow["alternate_id"].ToString(); ;

                this.objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[22] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[22].Value = objDataRow["delmark"].ToString();

                pParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[23].Value = "UNSEND";

                pParameter[24] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[24].Value = "APPLICATION";

                // AuditTrialInfo fills 25 to 30, as in the single-unit country builder.
                this.objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[31].Value = objDataRow["host_sys_id"].ToString();

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "ADMIN";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = objDataRow["dml_indicator"].ToString();

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same slot layout as PKSE0801A0_CountryLocationR1V1.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PKSE0801A0_CountryLocationCMR1V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PKSE0801A0.country_location";
            try
            {
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_cty_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[1].Value = stringInfo[1];

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_cty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["cty_id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["description"].ToString();

                this.objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[20].Value = objDataRow["delmark"].ToString();

                pParameter[21] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[21].Value = "UNSEND";

                pParameter[22] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[22].Value = "APPLICATION";

                // AuditTrialInfo, not AuditTrialInfo1, fills 23 to 28 for this save.
                this.objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[29].Value = objDataRow["host_sys_id"].ToString();

                pParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_seq_prefix", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[30].Value = objDataRow["seq_prefix"].ToString();

                pParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_service_point_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[31].Value = objDataRow["service_point_code"].ToString();

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "COLLABORATION";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = objDataRow["dml_indicator"].ToString();

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same slot layout as PSE0802A0_CountryLocPrdTypeR1V1, with audit fields from
        /// AuditTrialInfoP.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PSE0802A0_CountryLocPrdTypeCMR1V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSE0802A0.country_loc_pdt_typ";
            try
            {
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_be_id is the caller's unit; this variant never changes stringInfo[1].
                pParameter[1].Value = stringInfo[1];

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["becty_id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["bectyl_id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_bepdtt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["bepdtt_id"].ToString();

                pParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[5].Value = objDataRow["description"].ToString();

                pParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[6].Value = objDataRow["host_sys_id"].ToString();

                pParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_exchange_approved", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[7].Value = objDataRow["exchange_approved"].ToString(); ;

                this.objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[23].Value = objDataRow["delmark"].ToString();

                pParameter[24] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[24].Value = "UNSEND";

                pParameter[25] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[25].Value = "APPLICATION";

                this.objCommonFunction.AuditTrialInfoP(26, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "COLLABORATION";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = objDataRow["dml_indicator"].ToString();

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        #endregion PSE0801_CtyLocPrdTypeManipulationCMR1V1

        #region PSC0801_CtyLocPrdTypeManipulationCM_BUR1V1

        /// <summary>
        /// PSC0801_CtyLocPrdTypeManipulationCM
        /// </summary>
        /// <param name="objDataSet">objDataSet</param>
        /// <param name="objDataSetResult">objDataSetResult</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>string</returns>
        public string PSC0801_CtyLocPrdTypeManipulationCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {

            // Batch transfer variant. Saves country, location and product-type rows through the
            // PSC packages and reports per-row results into objDataSetResult.Tables[0], which must
            // already have BE_ID, ID, TABLE_NAME, PARENT_COLUMN, CHILD_COLUMN, PARENT_VALUE,
            // CHILD_VALUE, CMS_SEQ_ID, ERROR_MSG, TOT_COUNT, SUCC_COUNT and ERR_COUNT. Result rows
            // are tied together by CMS_SEQ_ID. Location and product-type failures are recorded and
            // the loop goes on.
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataRow objDataRow = null;
            DataRow[] arrangedDataRow = new DataRow[5];
            System.Collections.Specialized.NameValueCollection oNameValueCollection = new System.Collections.Specialized.NameValueCollection();
            string stringParentKeyValue = string.Empty;
            string stringParentValue = string.Empty;
            stringOutputResult = new String[3];
            string stringStoreProcedureName;
            int intCounter, intDataRowCount;

            DataRow dr;

            // Running counts across all tables of the call: every row with an indicator adds to
            // iTotal_Cnt and then, unless a failed country save returns first, to iSucc_Cnt or
            // iErr_Cnt.
            int iTotal_Cnt = 0;
            int iSucc_Cnt = 0;
            int iErr_Cnt = 0;

            // Column names and values for the current row's result; each table's branch sets the
            // names and the values are read after the switch.
            string sParent_Column = "";
            string sChild_Column = "";
            string sParent_Value = "";
            string sChild_Value = "";

            try
            {
                // Picks the first row of the first non-empty table so the outer catch has a row to
                // report against. Rows in every table must carry BECTYL_ID, CTY_ID and CMS_SEQ_ID,
                // because the failure paths read them from whichever row is current.
                for (int iTableCount = 0; iTableCount < objDataSet.Tables.Count; iTableCount++)
                {
                    if (objDataSet.Tables[iTableCount].Rows.Count > 0)
                    {
                        objDataRow = objDataSet.Tables[iTableCount].Rows[0];
                        break;
                    }
                }
                // Needs a table named t2; a missing one leaves Tables["t2"] null, so Select throws
                // and control goes to the outer catch.
                arrangedDataRow = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // When the connection cannot be opened, every row with an indicator gets an error
                // row with the open failure's message and running counts, and nothing is saved.
                if (stringStatus != "SUCCESS")
                {
                    for (intCounter = 0; intCounter < objDataSet.Tables.Count; intCounter++)
                    {
                        if (objDataSet.Tables[intCounter].Rows.Count > 0)
                        {
                            for (intDataRowCount = 0; intDataRowCount < (intCounter == 1 ? arrangedDataRow.Length : objDataSet.Tables[intCounter].Rows.Count); intDataRowCount++)
                            {
                                if (intCounter == 1)
                                    objDataRow = arrangedDataRow[intDataRowCount];
                                else
                                    objDataRow = objDataSet.Tables[intCounter].Rows[intDataRowCount];

                                if (objDataRow["dml_indicator"].ToString() != "")
                                {
                                    // Counts rise by one per reported row: with three rows the
                                    // reports carry total and error counts 1/1, 2/2, 3/3, and
                                    // success 0 throughout.
                                    iTotal_Cnt = iTotal_Cnt + 1;
                                    iErr_Cnt = iErr_Cnt + 1;
                                    dr = objDataSetResult.Tables[0].NewRow();
                                    dr["BE_ID"] = stringInfo[1];
                                    dr["ID"] = objDataRow["BECTYL_ID"].ToString();
                                    dr["TABLE_NAME"] = "";
                                    dr["PARENT_COLUMN"] = "";
                                    dr["CHILD_COLUMN"] = "";
                                    dr["PARENT_VALUE"] = objDataRow["CTY_ID"].ToString();
                                    dr["CHILD_VALUE"] = "";
                                    dr["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    // The message is slot 1 of the output array from
                                    // OpenConnection, or empty when that array is null or shorter
                                    // than three.
                                    dr["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length>2 ? stringOutputResult[1]  :"");
                                    dr["TOT_COUNT"] = iTotal_Cnt;
                                    dr["SUCC_COUNT"] = iSucc_Cnt;
                                    dr["ERR_COUNT"] = iErr_Cnt;
                                    objDataSetResult.Tables[0].Rows.Add(dr);
                                }
                            }
                        }
                    }
                    // Returns the open failure status; nothing was saved and no transaction was
                    // started.
                    return stringStatus;
                }

                // BeginTransaction has its own try so a failure there is reported row by row with
                // a fixed message, instead of the single row the outer catch writes.
                try
                {
                    objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception objException)
                {
                    // The helper's status is what this path returns, while the per-row messages
                    // carry the fixed text instead of the helper's output.
                    this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    for (intCounter = 0; intCounter < objDataSet.Tables.Count; intCounter++)
                    {
                        if (objDataSet.Tables[intCounter].Rows.Count > 0)
                        {

                            for (intDataRowCount = 0; intDataRowCount < (intCounter == 1 ? arrangedDataRow.Length : objDataSet.Tables[intCounter].Rows.Count); intDataRowCount++)
                            {

                                if (intCounter == 1)
                                    objDataRow = arrangedDataRow[intDataRowCount];
                                else
                                    objDataRow = objDataSet.Tables[intCounter].Rows[intDataRowCount];

                                if (objDataRow["dml_indicator"].ToString() != "")
                                {
                                    iTotal_Cnt = iTotal_Cnt + 1;
                                    iErr_Cnt = iErr_Cnt + 1;
                                    dr = objDataSetResult.Tables[0].NewRow();
                                    dr["BE_ID"] = stringInfo[1];
                                    dr["ID"] = objDataRow["BECTYL_ID"].ToString();
                                    dr["TABLE_NAME"] = "";
                                    dr["PARENT_COLUMN"] = "";
                                    dr["CHILD_COLUMN"] = "";
                                    dr["PARENT_VALUE"] = objDataRow["CTY_ID"].ToString();
                                    dr["CHILD_VALUE"] = "";
                                    dr["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    dr["ERROR_MSG"] = " DB Connection Not Configured.";
                                    dr["TOT_COUNT"] = iTotal_Cnt;
                                    dr["SUCC_COUNT"] = iSucc_Cnt;
                                    dr["ERR_COUNT"] = iErr_Cnt;
                                    objDataSetResult.Tables[0].Rows.Add(dr);
                                }
                            }
                        }
                    }
                    return stringStatus;
                }
                // Main pass: the same table order and the same sorted t2 array as the failure
                // paths, so result rows follow the same order.
                for (intCounter = 0; intCounter < objDataSet.Tables.Count; intCounter++)
                {
                    if (objDataSet.Tables[intCounter].Rows.Count > 0)
                    {
                        for (intDataRowCount = 0; intDataRowCount < (intCounter == 1 ? arrangedDataRow.Length : objDataSet.Tables[intCounter].Rows.Count); intDataRowCount++)
                        {
                            if (intCounter == 1)
                                objDataRow = arrangedDataRow[intDataRowCount];
                            else
                                objDataRow = objDataSet.Tables[intCounter].Rows[intDataRowCount];

                            if (objDataRow["dml_indicator"].ToString() != "")
                            {

                                // Every row with an indicator is counted before its save, so
                                // TOT_COUNT always includes the current row.
                                iTotal_Cnt = iTotal_Cnt + 1;
                                switch (intCounter)
                                {
                                    // A failed country save returns at once: no error row is added
                                    // for it and Commit is not reached. A failure while building
                                    // the country parameters skips the save and is recorded below
                                    // like the other tables.
                                    case 0:		// country
                                        // For countries both columns are CTY_ID, so ID,
                                        // PARENT_VALUE and CHILD_VALUE of an error row all hold
                                        // the country key.
                                        sParent_Column = "CTY_ID";
                                        sChild_Column = "CTY_ID";
                                        objODBManager.OraclParameters = PSC0801A10_CountryCM_BUR1V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            objODBManager.SaveData(stringStoreProcedureName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }
                                        break;

                                    case 1:		// country location
                                        // Locations report CTY_ID as parent and BECTYL_ID as
                                        // child.
                                        sParent_Column = "CTY_ID";
                                        sChild_Column = "BECTYL_ID";
                                        // Location rows come from the sorted array, so they are
                                        // reported in D, I, U order.
                                        objODBManager.OraclParameters = PSC0801A0_CountryLocationCM_BUR1V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            // No early return: a failed location save falls
                                            // through to the error row after the switch.
                                            objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;

                                    case 2:		// COUNTRY_LOCATION_PDT_TYP
                                        // Product types report BECTYL_ID as parent and BEPDTT_ID
                                        // as child.
                                        sParent_Column = "BECTYL_ID";
                                        sChild_Column = "BEPDTT_ID";
                                        objODBManager.OraclParameters = PSC0802A0_CountryLocPrdTypeCM_BUR1V1(objDataRow, stringInfo, out stringStoreProcedureName, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            objODBManager.SaveData(stringStoreProcedureName, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;
                                }
                                // Read after the save from the same row; a row without the chosen
                                // column throws and the outer catch writes its single row.
                                sChild_Value = objDataRow[sChild_Column].ToString();
                                sParent_Value = objDataRow[sParent_Column].ToString();

                                // stringStatus here comes from the builder when it failed, else
                                // from SaveData, so this one check covers both.
                                if (stringStatus != "SUCCESS")
                                {
                                    iErr_Cnt = iErr_Cnt + 1;
                                    dr = objDataSetResult.Tables[0].NewRow();
                                    dr["BE_ID"] = stringInfo[1];
                                    dr["ID"] = sChild_Value;
                                    // The row's own table name, for example t2 for location rows
                                    // taken from the sorted array.
                                    dr["TABLE_NAME"] = objDataRow.Table.TableName;
                                    dr["PARENT_COLUMN"] = sParent_Column;
                                    dr["CHILD_COLUMN"] = sChild_Column;
                                    dr["PARENT_VALUE"] = sParent_Value;
                                    dr["CHILD_VALUE"] = sChild_Value;
                                    dr["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    dr["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                                    dr["TOT_COUNT"] = iTotal_Cnt;
                                    dr["SUCC_COUNT"] = iSucc_Cnt;
                                    dr["ERR_COUNT"] = iErr_Cnt;
                                    objDataSetResult.Tables[0].Rows.Add(dr);
                                }
                                else
                                {
                                    iSucc_Cnt = iSucc_Cnt + 1;

                                    // After a success, error rows already written for the same
                                    // CMS_SEQ_ID get the new TOT_COUNT and SUCC_COUNT; ERR_COUNT
                                    // on them stays as it was. Example: rows A, B, C in one
                                    // sequence with B failing. B's error row first shows total 2,
                                    // success 1, error 1; after C it shows total 3, success 2,
                                    // error 1.
                                    if (objDataSetResult != null && objDataSetResult.Tables.Count > 0 && objDataSetResult.Tables[0].Rows.Count > 0)
                                    {
                                        // Single quotes are doubled for the DataTable filter
                                        // syntax, so a value O'B is matched as 'O''B'.
                                        DataRow[] drs = objDataSetResult.Tables[0].Select("CMS_SEQ_ID='" + objDataRow["CMS_SEQ_ID"].ToString().Replace("'", "''") + "'");
                                        if (drs != null && drs.Length > 0)
                                        {
                                            foreach (DataRow drs_Err in drs)
                                            {
                                                drs_Err["TOT_COUNT"] = iTotal_Cnt;
                                                drs_Err["SUCC_COUNT"] = iSucc_Cnt;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Commits even when location or product-type rows failed, so the rows that
                // succeeded are kept; only the country failure path above returns without
                // committing. The returned status is that of the last row handled.
                objOracleTransaction.Commit();
                return stringStatus;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                // One row for objDataRow, the row being handled when the exception came or the
                // first row found above, with all counts 0.
                dr = objDataSetResult.Tables[0].NewRow();
                dr["BE_ID"] = stringInfo[1];
                dr["ID"] = objDataRow["BECTYL_ID"].ToString();
                dr["TABLE_NAME"] = "";
                dr["PARENT_COLUMN"] = "";
                dr["CHILD_COLUMN"] = "";
                dr["PARENT_VALUE"] = objDataRow["CTY_ID"].ToString();
                dr["CHILD_VALUE"] = "";
                dr["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                dr["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                dr["TOT_COUNT"] = 0;
                dr["SUCC_COUNT"] = 0;
                dr["ERR_COUNT"] = 0;
                objDataSetResult.Tables[0].Rows.Add(dr);
                // Returns null after the error row is added; the caller's result table keeps every
                // row written so far, including this one.
                return null;
            }
            finally
            {

                // DisposeConnection runs on every exit, including the open-failure and
                // BeginTransaction-failure paths that return early.
                if (objODBManager != null)
                    objODBManager.DisposeConnection(stringInfo);
                oNameValueCollection = null;
                arrangedDataRow = null;
                stringParentKeyValue = null;
                stringParentValue = null;
                stringStoreProcedureName = null;
                objOracleTransaction = null;
                objDataRow = null;
                dr = null;
            }
        }


        /// <summary>
        /// PSC0801A10_CountryCM_BUR1V1
        /// </summary>
        /// <param name="objDataRow">objDataRow</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringCommandText">stringCommandText</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Oracle.DataAccess.Client.OracleParameter[]</returns>
        public Oracle.DataAccess.Client.OracleParameter[] PSC0801A10_CountryCM_BUR1V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0801A10.country";

            try
            {
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Fixed PMSG; the caller's unit in stringInfo[1] is not sent for the country.
                pParameter[1].Value = "PMSG";

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_bereg_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["bereg_id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_bereg_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["bereg_be_id"].ToString();

                pParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[5].Value = objDataRow["description"].ToString(); ;

                pParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_alternate_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[6].Value = objDataRow["alternate_id"].ToString(); ;

                this.objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[22] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[22].Value = objDataRow["delmark"].ToString();

                pParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[23].Value = "UNSEND";

                pParameter[24] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[24].Value = "APPLICATION";

                // AuditTrialInfo1 fills 25 to 30.
                this.objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[31].Value = objDataRow["host_sys_id"].ToString();

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "ADMIN";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = "I";

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }


        /// <summary>
        /// PSC0801A0_CountryLocationCM_BUR1V1
        /// </summary>
        /// <param name="objDataRow">objDataRow</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringCommandText">stringCommandText</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Oracle.DataAccess.Client.OracleParameter[]</returns>
        public Oracle.DataAccess.Client.OracleParameter[] PSC0801A0_CountryLocationCM_BUR1V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0801A0.country_location";
            try
            {
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_cty_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Unlike the PSC country and product-type builders, this one takes p_cty_be_id
                // from stringInfo[1].
                pParameter[1].Value = stringInfo[1];

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_cty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["cty_id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["description"].ToString();

                this.objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[20].Value = objDataRow["delmark"].ToString();

                pParameter[21] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[21].Value = "UNSEND";

                pParameter[22] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[22].Value = "APPLICATION";

                this.objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[29].Value = objDataRow["host_sys_id"].ToString();

                pParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_seq_prefix", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[30].Value = objDataRow["seq_prefix"].ToString();

                pParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_service_point_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[31].Value = objDataRow["service_point_code"].ToString();

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "COLLABORATION";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = "I";

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }


        /// <summary>
        /// PSC0802A0_CountryLocPrdTypeCM_BUR1V1
        /// </summary>
        /// <param name="objDataRow">objDataRow</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringCommandText">stringCommandText</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Oracle.DataAccess.Client.OracleParameter[]</returns>
        public Oracle.DataAccess.Client.OracleParameter[] PSC0802A0_CountryLocPrdTypeCM_BUR1V1(DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // p_be_id is the fixed PMSG and every row goes in with p_dml_indicator I; audit fields
            // come from AuditTrialInfo1.
            stringCommandText = "PSC0802A0.country_loc_pdt_typ";
            try
            {
                Oracle.DataAccess.Client.OracleParameter[] pParameter = new Oracle.DataAccess.Client.OracleParameter[40];

                pParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[1].Value = "PMSG";

                pParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[2].Value = objDataRow["becty_id"].ToString();

                pParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[3].Value = objDataRow["bectyl_id"].ToString();

                pParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_bepdtt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[4].Value = objDataRow["bepdtt_id"].ToString();

                pParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[5].Value = objDataRow["description"].ToString();

                pParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[6].Value = objDataRow["host_sys_id"].ToString();

                pParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_exchange_approved", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[7].Value = objDataRow["exchange_approved"].ToString(); ;

                this.objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[23].Value = objDataRow["delmark"].ToString();

                pParameter[24] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[24].Value = "UNSEND";

                pParameter[25] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[25].Value = "APPLICATION";

                // AuditTrialInfo1 fills 26 to 31.
                this.objCommonFunction.AuditTrialInfo1(26, objDataRow, stringInfo, pParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                pParameter[32] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[32].Value = "COLLABORATION";

                pParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[33].Value = "Y";

                pParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[34].Value = objDataRow["rowid"].ToString();

                pParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                pParameter[35].Value = "N";

                pParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                pParameter[36].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[36].Value = this.stringErrorCode;

                pParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[37].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[37].Value = this.stringErrorMsg;

                pParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                pParameter[38].Direction = System.Data.ParameterDirection.InputOutput;
                pParameter[38].Value = this.stringErrorDetails;

                pParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                pParameter[39].Value = "I";

                pParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                pParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return pParameter;

            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        #endregion PSC0801_CtyLocPrdTypeManipulationCM_BUR1V1
        #endregion Method Definition Section
    }
}
