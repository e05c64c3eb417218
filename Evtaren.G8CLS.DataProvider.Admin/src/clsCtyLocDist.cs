/*
 * Saves and reads a country together with its dependent rows through Oracle stored procedures, in
 * two variants: one covering country, country location and district tables, and one (R1V23)
 * covering country, area, district and postal code tables. Each manipulation method merges the
 * caller's changed rows into a default-structure data set, opens a connection and a transaction,
 * and walks the tables in index order. For each marked row it builds a parameter array with the
 * matching builder and hands it to SaveData. Keys returned for newly inserted countries are kept
 * in a name-value map, so child rows that pointed at the client-side country id are rewritten
 * before their own save. The manipulation methods call the matching get method first whenever the
 * first country row is not an insert, so the stored record is available to UpdatedRow. Exceptions
 * are caught and passed to clsCommonFunction.Exception, which fills the status and output that
 * every data method reports through.
 */
using Evtaren.G8.DbManager;
using System.Data;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using System;
using Evtaren.G8CLS.DataProvider.Admin;
namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// One instance holds a single database manager, a single clsCommonFunction and the
    /// stringPrimaryID field for its lifetime, and every method works through them. Two calls
    /// running at once on the same instance would therefore share a connection object and overwrite
    /// each other's key.
    /// </summary>
    public class clsCtyLocDist
    {
        /// <summary>
        /// Shared by every query and save. The manipulation methods open and dispose its
        /// connection, and PCL1120A1_GetCtyLocDistListsR1V1 replaces it with a new instance in its
        /// finally block.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Written by every SaveData call through its out argument, so after a manipulation loop it
        /// holds the key of the last saved row. If a batch saves nothing, it still holds whatever
        /// an earlier call on this instance left there. An inserted country's value is also copied
        /// into the id map.
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// This field and the two after it are the initial values of the InputOutput error
        /// parameters in every builder and read. No method of this class assigns them, so they are
        /// sent as null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        /// <summary>
        /// Provides the shared helpers used here: Exception for error reporting, UpdatedRow for
        /// update rows, and ReferenceFieldInfo, ReferenceFieldInfo23 and AuditTrialInfo. The last
        /// three are given a start index and the parameter array, and the builders leave a block of
        /// slots unset for them.
        /// </summary>
        clsCommonFunction objCommonFunction;

        public clsCtyLocDist()
        {
            // Both collaborators are created once, here. Only the list query ever replaces the
            // manager; clsCommonFunction lives as long as the instance.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// The finalizer has no body. Connections are released by DisposeConnection in the
        /// manipulation methods' finally blocks, not here.
        /// </summary>
        ~clsCtyLocDist()
        {
        }

        /// <summary>
        /// This method is used for save the data
        /// </summary>
        /// <param name="objDataset"></param> data set holding the changed rows
        /// <param name="objDatasetDefault"></param> data set with the default table structure
        /// <param name="stringInfo"></param> used for different parameter (ex: EBID; USERID)
        /// <param name="stringStatus"></param> SUCCESS; FAILURE
        /// <param name="stringOutputResult"></param> error message; error code
        /// <returns>Status of the save operation</returns>
        public string PSE0801_CtyLocDistManipulationR1V1(DataSet objDataset, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps each client-side cty_id of an inserted country to the key SaveData returned for
            // it. NameValueCollection keeps duplicate keys: two new countries both sent as "TMP1",
            // saved as "1001" and "1002", make the lookup return "1001,1002". A key that was never
            // added returns null.
            NameValueCollection NameValue = new NameValueCollection();
            string stringOld;
            string stringNew = string.Empty;
            string stringCommandText;
            string stringResult = string.Empty;
            // Gives the out array a value up front. Every later path replaces it, either with a
            // helper's output or with the one-element key array at the end.
            stringOutputResult = new string[3];
            bool Flag = true;
            // cty becomes true only after a country insert succeeds, so child rows are remapped
            // only in batches that created a country. Flag is tested at the table, the row and the
            // final commit.
            bool cty = false;
            // Stays null when the first country row is an insert. Otherwise it holds the stored
            // record, read before anything is written, and it is passed to UpdatedRow for every
            // update row.
            DataSet dsCountry = null;
            try
            {
                OracleTransaction objOracleTransaction;
                DataRow objDataRow;

                // Only the first row of t1 decides the path. An indicator other than "I", whether
                // "U" or empty, loads the stored record by that row's CTY_ID. If t1 has no rows,
                // Rows[0] throws and the catch returns null.
                if (objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    dsCountry = this.PCL1120A1_GetCtyLocDistLastRecordR1V1(objDataset.Tables["t1"].Rows[0]["CTY_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed read returns its status at once. No connection has been opened by
                    // this method yet, but DisposeConnection still runs in finally.
                    if (stringStatus == "SUCCESS")
                    {
                        // The three result tables are renamed t1, t2 and t3 in index order, so
                        // UpdatedRow can look them up by the same names as the incoming tables. A
                        // result with fewer than three tables throws here.
                        dsCountry.Tables[0].TableName = "t1";
                        dsCountry.Tables[1].TableName = "t2";
                        dsCountry.Tables[2].TableName = "t3";
                        // MissingSchemaAction.Add brings any tables or columns of the default
                        // structure that the stored data lacks into dsCountry. preserveChanges
                        // false lets the default set's values replace those of matching rows.
                        dsCountry.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Clears whatever the successful read left in the output, so it does not
                        // reach the caller.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // After this merge the incoming rows, indicators included, sit in the
                // default-structure tables, and the loop below reads only objDatasetDefault.
                // objDataset itself is still passed to UpdatedRow.
                objDatasetDefault.Merge(objDataset, false);

                // A failed open returns its status before any transaction is begun.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // All saves run inside this transaction. Each builder sends p_commit "N", and the
                // only Commit in this method is after the loop, so an early return leaves the
                // batch uncommitted when finally runs.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Tables are walked by index, so the country table has to sit at index 0 for its
                // inserted keys to be in the map before rows at index 1 and 2 are saved. Empty
                // tables are skipped.
                for (int intTABLE_TYPE = 0; intTABLE_TYPE < objDatasetDefault.Tables.Count; intTABLE_TYPE++)
                {
                    if (objDatasetDefault.Tables[intTABLE_TYPE].Rows.Count > 0 && Flag)
                    {
                        for (int intTABLE_UCount = 0; intTABLE_UCount < objDatasetDefault.Tables[intTABLE_TYPE].Rows.Count; intTABLE_UCount++)
                        {

                            objDataRow = objDatasetDefault.Tables[intTABLE_TYPE].Rows[intTABLE_UCount];
                            // Rows whose indicator is empty, including a DBNull indicator since
                            // its ToString is empty, are skipped. Only rows marked by the caller
                            // reach the database.
                            if (objDataRow["dml_indicator"].ToString() != "" && Flag)
                            {
                                // The table index, not its name, picks the builder: 0 is country,
                                // 1 country location, 2 district. A table at any higher index
                                // matches no case, so its rows are read but never saved.
                                switch (intTABLE_TYPE)
                                {
                                    case 0:
                                        // An update row is passed by reference to UpdatedRow along
                                        // with the incoming set, the stored set, the table name
                                        // and the key column, before its parameters are built. A
                                        // non-success status ends the save with nothing committed.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataset, dsCountry, ref objDataRow, "t1", "CTY_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // The builder's array goes to the manager as
                                        // OraclParameters, and the procedure name comes back in
                                        // stringCommandText for the SaveData call that follows.
                                        // The two calls must stay paired for each row, since
                                        // SaveData receives only the name.
                                        objODBManager.OraclParameters = this.PSE0801A2_CountryR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); //PSE0801A2.country
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // SaveData's return value lands in stringResult and its
                                        // key in the stringPrimaryID field. Only the insert check
                                        // below looks at stringResult.
                                        stringResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Only a country insert records a mapping, from the cty_id
                                        // the client put on the new row to the key SaveData
                                        // returned. For example, a new country sent with cty_id
                                        // "TMP1" that comes back as "1001" lets every inserted
                                        // child row with cty_id (a district's becty_id) "TMP1" be
                                        // rewritten to "1001" before it is saved.
                                        if (stringResult == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            NameValue.Add(objDataRow["cty_id"].ToString(), this.stringPrimaryID);
                                            stringNew = stringPrimaryID;
                                            // cty stays true for the rest of the batch, so every
                                            // later inserted child row in this call is looked up
                                            // in the map.
                                            cty = true;
                                            Flag = true;
                                        }
                                        break;

                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Location update rows are matched against the stored
                                            // data on CTYL_ID.
                                            objCommonFunction.UpdatedRow(objDataset, dsCountry, ref objDataRow, "t2", "CTYL_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // Only inserted locations are remapped, and only once a
                                        // country insert has happened in this batch. An update row
                                        // keeps the cty_id it already has.
                                        if ((objDataRow["dml_indicator"].ToString() == "I") && cty == true)
                                        {
                                            stringOld = objDataRow["cty_id"].ToString();
                                            // A cty_id that is not in the map, such as the key of
                                            // a country that already existed, gives null, and the
                                            // row keeps its value.
                                            if ((NameValue[stringOld]) != null)
                                            {
                                                objDataRow["cty_id"] = NameValue[stringOld];
                                            }
                                        }

                                        // The location builder sends cty_id as p_cty_id, so the
                                        // value written into the row above is what gets saved.
                                        objODBManager.OraclParameters = this.PKSE0801A0_CountryLocationR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        stringResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        break;

                                    case 2:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // District update rows are matched on the ID column
                                            // against the stored t3.
                                            objCommonFunction.UpdatedRow(objDataset, dsCountry, ref objDataRow, "t3", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        if ((objDataRow["dml_indicator"].ToString() == "I") && cty == true)
                                        {
                                            stringOld = objDataRow["becty_id"].ToString();
                                            if ((NameValue[stringOld]) != null)
                                                objDataRow["becty_id"] = NameValue[stringOld];
                                        }

                                        // The districts parameters are built from becty_id and
                                        // bectyl_id, so the new country key is set in becty_id.
                                        objODBManager.OraclParameters = this.PCL1120A0_DistrictsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); //PCL1120A0.districts
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }

                // Commit is issued only while Flag is true. Otherwise the method reaches its
                // return with no commit.
                if (Flag)
                {
                    objOracleTransaction.Commit();
                }


                // The output carries one key: whatever the last SaveData wrote to stringPrimaryID.
                // For a batch with one country insert and two location inserts it is the second
                // location's key, not the country's.
                string[] stringPrimaryIDs = new string[1] { this.stringPrimaryID };
                stringOutputResult = stringPrimaryIDs;

                // The returned status comes from the last SaveData, or from OpenConnection when no
                // row was marked.
                return stringStatus;


            }
            catch (Exception e)
            {
                // After an exception the method returns null, while Exception fills the status and
                // output. Callers must therefore read stringStatus rather than the return value.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataset = null;
                dsCountry = null;
                stringCommandText = null;
                stringResult = null;
                // Runs on every exit, early returns included, so the connection is released
                // however the loop ends. Setting the locals and the objDataset parameter to null
                // changes nothing the caller holds.
                objODBManager.DisposeConnection(stringInfo);

            }
        }


        /// <summary>
        /// This method is used for Insert / Update Country Table
        /// </summary>
        /// <returns>Array of Oracle Parameters</returns>
        public OracleParameter[] PSE0801A2_CountryR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // One procedure name serves both inserts and updates. The row's operation travels to
            // it in p_dml_indicator.
            stringCommandText = "PSE0801A2.country";

            try
            {
                // 39 slots, numbered 0 to 38. Slot 0 is the return value, 1 to 6 hold the country
                // fields, 7 to 21 are left to ReferenceFieldInfo, 22 to 24 hold fixed flags, 25 to
                // 30 are left to AuditTrialInfo, and 31 to 38 hold control and error parameters.
                // Moving a value changes which procedure argument it lines up with when parameters
                // bind by position.
                OracleParameter[] objParameters = new OracleParameter[39];

             
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies the business-entity value. A stringInfo with fewer than
                // two elements throws, and the error is reported through Exception.
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // ToString turns a DBNull column into an empty string, so a missing value is sent
                // as empty text. A column that does not exist in the row throws instead.
                objParameters[2].Value = objDataRow["id"].ToString();
                objParameters[3] = new OracleParameter("p_bereg_id", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["bereg_id"].ToString();
                objParameters[4] = new OracleParameter("p_bereg_be_id", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["bereg_be_id"].ToString();
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = objDataRow["description"].ToString();
                objParameters[6] = new OracleParameter("p_alternate_id", OracleDbType.Varchar2);
                objParameters[6].Value = objDataRow["alternate_id"].ToString();

                // Given the start index 7. The next slot set here is 22, which leaves 15 slots, 7
                // to 21, for it. A non-success status returns null, and the caller stops before
                // SaveData.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                                           

                objParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[22].Value = objDataRow["delmark"].ToString();
                objParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every saved country is sent with gateway status UNSEND and data source
                // APPLICATION, whatever the row holds.
                objParameters[23].Value = "UNSEND";
                objParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[24].Value = "APPLICATION";
                // Start index 25 with the next explicit slot at 31 leaves six slots, 25 to 30.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;                

                objParameters[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // Country and district saves are tagged ADMIN; the location, area and postal code
                // builders send COLLABORATION.
                objParameters[31].Value = "ADMIN";
                objParameters[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[32].Value = "Y";
                objParameters[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid is sent alongside the fixed p_update_id value "Y".
                objParameters[33].Value = objDataRow["rowid"].ToString(); 
                objParameters[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Every row is sent with p_commit "N". The only commit in this class is the
                // transaction Commit after a manipulation loop.
                objParameters[34].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000. Those
                // sizes set how much text can come back in them.
                objParameters[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[35].Direction = ParameterDirection.InputOutput;
                objParameters[35].Value = stringErrorCode;
                objParameters[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[36].Direction = ParameterDirection.InputOutput;
                objParameters[36].Value = stringErrorMsg;
                objParameters[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[37].Direction = ParameterDirection.InputOutput;
                objParameters[37].Value = stringErrorDetails;
                // Size 1 fits the one-letter indicators, "I" and "U", that the manipulation loops
                // branch on.
                objParameters[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameters[38].Value = objDataRow["dml_indicator"].ToString();

                // Created last but stored at index 0, so the return value is first in the array.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success the output array is null, so callers have to check status before
                // indexing into it.
                stringOutputResult = (string[])null;
                return objParameters;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// This method is used for Insert / Update Country_location
        /// </summary>
        /// <param name="objDataRow"></param> data table row which are saved in the data sets
        /// <param name="stringInfo"></param> used for different parameter (ex: EBID; USERID)
        /// <param name="stringCommandText"></param> procedure name return based in DML Indicator
        /// <param name="stringStatus"></param> SUCCESS; FAILURE
        /// <param name="stringOutputResult"></param> error message; error code
        /// <returns>Array of Oracle Parameters for the insert or update command</returns>
        public OracleParameter[] PKSE0801A0_CountryLocationR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // As with the country builder, one name serves both insert and update, with the
            // operation sent in p_dml_indicator.
            stringCommandText = "PKSE0801A0.country_location";

            try
            {
                // 40 slots. Fields sit at 1 to 4, ReferenceFieldInfo gets 5 to 19, fixed flags 20
                // to 22, AuditTrialInfo 23 to 28, the host, sequence and service-point columns 29
                // to 31, and control and error parameters 32 to 39, with the return value at 0.
                OracleParameter[] objParameters = new OracleParameter[40];

                objParameters[1] = new OracleParameter("p_cty_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_cty_id", OracleDbType.Varchar2);
                // Holds the remapped country key for an inserted location whose country was
                // created in the same batch.
                objParameters[2].Value = objDataRow["cty_id"].ToString();
                objParameters[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["id"].ToString();
                objParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["description"].ToString();

                // The start index 5 and the next explicit slot at 20 leave it 15 slots, as in the
                // country builder.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                                           
                objParameters[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[20].Value = objDataRow["delmark"].ToString();
                objParameters[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[21].Value = "UNSEND";
                objParameters[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[22].Value = "APPLICATION";
                // Starts at 23, and the next slot set here is 29, giving six audit slots.
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
              
                objParameters[29] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                // These three location-only columns must exist in the row, or the indexer throws
                // and the builder returns null through the catch.
                objParameters[29].Value = objDataRow["host_sys_id"].ToString();
                objParameters[30] = new OracleParameter("p_seq_prefix", OracleDbType.Varchar2);
                objParameters[30].Value = objDataRow["seq_prefix"].ToString();
                objParameters[31] = new OracleParameter("p_service_point_code", OracleDbType.Varchar2);
                objParameters[31].Value = objDataRow["service_point_code"].ToString();
                
                objParameters[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[32].Value = "COLLABORATION";
                objParameters[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[33].Value = "Y";
                objParameters[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[34].Value = objDataRow["rowid"].ToString(); 
                objParameters[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[35].Value = "N";
                // Same error parameter trio as every builder, here at 36 to 38.
                objParameters[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[36].Direction = ParameterDirection.InputOutput;
                objParameters[36].Value = stringErrorCode;
                objParameters[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[37].Direction = ParameterDirection.InputOutput;
                objParameters[37].Value = stringErrorMsg;
                objParameters[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[38].Direction = ParameterDirection.InputOutput;
                objParameters[38].Value = stringErrorDetails;
                objParameters[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameters[39].Value = objDataRow["dml_indicator"].ToString();

                // Return value first, as in the other builders.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = (string[])null;
                return objParameters;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// This method is used for Insert / Update Districts
        /// </summary>
        /// <param name="objDataRow"></param> data table row which are saved in the data sets
        /// <param name="stringInfo"></param> used for different parameter (ex: EBID; USERID)
        /// <param name="stringCommandText"></param> procedure name return based in DML Indicator
        /// <param name="stringStatus"></param> SUCCESS; FAILURE
        /// <param name="stringOutputResult"></param> error message; error code
        /// <returns>Array of Oracle Parameters for the insert or update command</returns>
        public OracleParameter[] PCL1120A0_DistrictsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The same procedure name serves both district builders; only their parameter lists
            // differ.
            stringCommandText = "PCL1120A0.districts";

            try
            {
                // 46 slots. ReferenceFieldInfo23 starts at 6 and the next explicit slot is 29,
                // leaving 23 slots, 6 to 28, where the other builders leave 15. AuditTrialInfo
                // takes 32 to 37, and control and error parameters sit at 38 to 45.
                OracleParameter[] objParameters = new OracleParameter[46];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["becty_id"].ToString();
                objParameters[3] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                // The manipulation loop remaps only becty_id, so bectyl_id is sent exactly as the
                // row holds it.
                objParameters[3].Value = objDataRow["bectyl_id"].ToString();
                objParameters[4] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["id"].ToString();
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = objDataRow["description"].ToString();                
                 

                // Uses the 23-slot ReferenceFieldInfo23 variant rather than ReferenceFieldInfo,
                // which matches the wider gap before p_delmark.
                objCommonFunction.ReferenceFieldInfo23(6, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                                                           
                objParameters[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[29].Value = objDataRow["delmark"].ToString();
                objParameters[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[30].Value = "UNSEND";
                objParameters[31] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[31].Value = "APPLICATION";
                // Start 32 with the next explicit slot at 38 leaves six audit slots.
                objCommonFunction.AuditTrialInfo(32, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                       
                objParameters[38] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[38].Value = "ADMIN";
                objParameters[39] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[39].Value = "Y";
                objParameters[40] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[40].Value = objDataRow["rowid"].ToString();
                objParameters[41] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[41].Value = "N";
                objParameters[42] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[42].Direction = ParameterDirection.InputOutput;
                objParameters[42].Value = stringErrorCode;
                objParameters[43] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[43].Direction = ParameterDirection.InputOutput;
                objParameters[43].Value = stringErrorMsg;
                objParameters[44] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[44].Direction = ParameterDirection.InputOutput;
                objParameters[44].Value = stringErrorDetails;
                objParameters[45] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The one-letter indicator decides insert or update for the district row.
                objParameters[45].Value = objDataRow["dml_indicator"].ToString();

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = (string[])null;
                return objParameters;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// This method is used for getting the list
        /// </summary>
        /// <param name="stringExpression"></param> Relationship in query condition
        /// <param name="stringInfo"></param> used for different parameter (ex: EBID; USERID)
        /// <param name="intRecordFrom"></param> from value in condition
        /// <param name="intRecordTo"></param> to value in condition
        /// <param name="intRecordCount"></param> count of the dataset
        /// <param name="stringStatus"></param> SUCCESS; FAILURE
        /// <param name="stringOutputResult"></param> error message; error code
        /// <returns>Dataset of received data from the database</returns>
        public DataSet PCL1120A1_GetCtyLocDistListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Paged list query: p_from_rec_no and p_to_rec_no bound the records, and p_condition
            // passes the caller's expression text through as given.
            DataSet objDataset = new DataSet();
            OracleParameter[] objOracleParameter;
            // Starts at 0, and stays 0 if the query fails before the count is read.
            intRecordCount = 0;

            // The command text and type are set on the manager before GetDataAdapter, which
            // receives only the parameter array.
            objODBManager._stringCommand = "PCL1120A1.get_districts_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Seven parameters and no return-value slot, unlike the save builders. p_count is
                // an Int64 output, and p_cursor is the ref cursor that fills the data set.
                objOracleParameter = new OracleParameter[7];
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                objOracleParameter[1].Value = intRecordFrom;
                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                objOracleParameter[2].Value = intRecordTo;
                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;
                objOracleParameter[4] = new OracleParameter("p_count", OracleDbType.Int64);
                objOracleParameter[4].Direction = ParameterDirection.Output;
                objOracleParameter[4].Value = intRecordCount;
                objOracleParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;

                // A non-success status returns null, leaving intRecordCount at 0.
                objDataset = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Read only after the call fills the output. int.TryParse leaves 0 when the text
                // is not an int, for example a count of 3000000000, which is beyond int range.
                int.TryParse(objOracleParameter[4].Value.ToString(), out intRecordCount);

                // The reference returned here is unaffected by setting the local to null in
                // finally.
                return objDataset;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataset = null;
                objOracleParameter = null;
                // Every list call leaves a new manager on the instance. A later call on this
                // object starts from the new manager, not from this query's command settings.
                objODBManager = new clsOracleDataBaseManager();
            }
        }


        /// <summary>
        /// This method is used for Get Data For Edit
        /// </summary>
        /// <param name="stringID"></param> Primary Key value for query condition
        /// <param name="stringInfo"></param> used for different parameter (ex: EBID; USERID)
        /// <param name="stringStatus"></param> SUCCESS; FAILURE
        /// <param name="stringOutputResult"></param> error message; error code
        /// <returns>Dataset of received data from the database</returns>
        public DataSet PCL1120A1_GetCtyLocDistLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet objDataset = new DataSet();
            // Reads one country by p_cty_id with p_ctyloc_id sent as null. Its cursors fill the
            // tables that the R1V1 save renames t1, t2 and t3.
            objODBManager._stringCommand = "PCL1120A1.get_districts_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // 11 slots: 0 is the return value, 1 to 3 the inputs, 4 to 6 the three ref
                // cursors, 7 the module name, and 8 to 10 the error parameters.
                objOracleParameter = new OracleParameter[11];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_cty_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringID;
                objOracleParameter[3] = new OracleParameter("p_ctyloc_id", OracleDbType.Varchar2);
                // A null value is sent for the location filter, so this read is keyed only by the
                // country and business entity.
                objOracleParameter[3].Value = null;
                objOracleParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[4].Direction = ParameterDirection.Output;
                objOracleParameter[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[6] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;  
                objOracleParameter[7] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[7].Value = "ADMIN";
                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;
                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;
                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                
                // GetDataAdapter runs the command text set just above.
                objDataset = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A failed read returns null. The manipulation method checks stringStatus before
                // touching the result.
                if (stringStatus != "SUCCESS")
                    return null;
                objOracleParameter = null;
                  return objDataset;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as the R1V1 save, but over four tables: country, area, district and postal
        /// code. It uses the R1V23 read and district builder. Area update rows are matched on ID
        /// instead of CTYL_ID, and inserted areas and postal codes get the remapped country key in
        /// cty_id.
        /// </summary>
        public string PSE0801_CtyLocDistManipulationR1V23(DataSet objDataset, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection NameValue = new NameValueCollection();
            string stringOld;
            string stringNew = string.Empty;
            string stringCommandText;
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            bool Flag = true;
            bool cty = false;
            DataSet dsCountry = null;
            try
            {
                OracleTransaction objOracleTransaction;
                DataRow objDataRow;

                // As in R1V1, the first t1 row decides whether the stored record is read first.
                if (objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    dsCountry = this.PCL1120A1_GetCtyLocDistLastRecordR1V23(objDataset.Tables["t1"].Rows[0]["CTY_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        dsCountry.Tables[0].TableName = "t1";
                        dsCountry.Tables[1].TableName = "t2";
                        dsCountry.Tables[2].TableName = "t3";
                        // The read has to return four tables, because index 3 is renamed here. A
                        // result with fewer tables throws, and the catch returns null.
                        dsCountry.Tables[3].TableName = "t4";
                        dsCountry.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }

                // From here on, only the merged default set is walked; objDataset is still passed
                // to UpdatedRow.
                objDatasetDefault.Merge(objDataset, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The same single transaction covers all four tables. It is committed only after
                // the loop.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Index 3 now matches a case, so rows in a fourth table are saved as postal codes.
                // The country table still has to come first for the key map to be filled.
                for (int intTABLE_TYPE = 0; intTABLE_TYPE < objDatasetDefault.Tables.Count; intTABLE_TYPE++)
                {
                    if (objDatasetDefault.Tables[intTABLE_TYPE].Rows.Count > 0 && Flag)
                    {
                        for (int intTABLE_UCount = 0; intTABLE_UCount < objDatasetDefault.Tables[intTABLE_TYPE].Rows.Count; intTABLE_UCount++)
                        {

                            objDataRow = objDatasetDefault.Tables[intTABLE_TYPE].Rows[intTABLE_UCount];
                            // Unmarked rows, including DBNull indicators, are skipped as in R1V1.
                            if (objDataRow["dml_indicator"].ToString() != "" && Flag)
                            {
                                switch (intTABLE_TYPE)
                                {
                                    case 0: //table - t1 -country
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataset, dsCountry, ref objDataRow, "t1", "CTY_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                       
                                        // Countries are built and saved exactly as in R1V1.
                                        objODBManager.OraclParameters = this.PSE0801A2_CountryR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); //PSE0801A2.country
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Only a successful country insert adds to the map, keyed
                                        // by the client-side cty_id.
                                        if (stringResult == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            NameValue.Add(objDataRow["cty_id"].ToString(), this.stringPrimaryID);
                                            stringNew = stringPrimaryID;
                                            cty = true;
                                            Flag = true;
                                        }
                                        break;

                                    case 1: //table - t2 - area
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Unlike the R1V1 location case, area rows are matched
                                            // on ID.
                                            objCommonFunction.UpdatedRow(objDataset, dsCountry, ref objDataRow, "t2", "ID", stringInfo, out stringStatus, out stringOutputResult);  
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // An inserted area whose cty_id is a mapped client id gets
                                        // the new country key. Unmapped values stay as they are.
                                        if ((objDataRow["dml_indicator"].ToString() == "I") && cty == true)
                                        {
                                            stringOld = objDataRow["cty_id"].ToString();
                                            if ((NameValue[stringOld]) != null)
                                            {
                                                objDataRow["cty_id"] = NameValue[stringOld];
                                            }
                                        }

                                        // Area parameters take cty_id as p_cty_id, so the remapped
                                        // value is what is saved.
                                        objODBManager.OraclParameters = this.PCL1118A0_AreasR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); //PCL1118A0.areas       
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        
                                        break;

                                    case 2: // table t3 - districts
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataset, dsCountry, ref objDataRow, "t3", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Inserted district rows get the new country key in
                                        // becty_id, which the R1V23 builder sends with
                                        // bectyl_id.
                                        if ((objDataRow["dml_indicator"].ToString() == "I") && cty == true)
                                        {
                                            stringOld = objDataRow["becty_id"].ToString();
                                            if ((NameValue[stringOld]) != null)
                                                objDataRow["becty_id"] = NameValue[stringOld];
                                        }

                                        // Uses the R1V23 district builder, which also sends the
                                        // row's area column.
                                        objODBManager.OraclParameters = this.PCL1120A0_DistrictsR1V23(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);//PCL1120A0.districts
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                    // Postal codes carry the country reference in cty_id, like
                                    // areas, rather than in becty_id as districts do.
                                    case 3:   // table t4. - postal codes
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataset, dsCountry, ref objDataRow, "t4", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Remapped only for inserts in a batch that created a
                                        // country, as with the other child tables.
                                        if ((objDataRow["dml_indicator"].ToString() == "I") && cty == true)
                                        {
                                            stringOld = objDataRow["cty_id"].ToString();
                                            if ((NameValue[stringOld]) != null)
                                                objDataRow["cty_id"] = NameValue[stringOld];
                                        }

                                        // Postal code parameters include the row's area and
                                        // district text alongside cty_id.
                                        objODBManager.OraclParameters = PCL1119A0_PostalCodesR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                   
                                }
                            }
                        }
                    }
                }

                // As in R1V1, the commit depends on Flag.
                if (Flag)
                {
                    objOracleTransaction.Commit();
                }


                // The single returned key is from the last saved row. When postal code rows are
                // present it is a postal code key, not the country's.
                string[] stringPrimaryIDs = new string[1] { this.stringPrimaryID };
                stringOutputResult = stringPrimaryIDs;

                return stringStatus;


            }
            catch (Exception e)
            {
                // An exception returns null, with status and output filled by Exception.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataset = null;
                dsCountry = null;
                stringCommandText = null;
                stringResult = null;
                // Releases the connection on every exit path.
                objODBManager.DisposeConnection(stringInfo);

            }
        }




        /// <summary>
        /// Builds 37 parameters for PCL1118A0.AREAS. ReferenceFieldInfo fills 5 to 19 and
        /// AuditTrialInfo 23 to 28, and the control parameters follow directly from 29, with no
        /// location-only columns in between.
        /// </summary>
        public OracleParameter[] PCL1118A0_AreasR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1118A0.AREAS";

            try
            {
                OracleParameter[] objParameters = new OracleParameter[37];

                objParameters[1] = new OracleParameter("p_cty_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();
                objParameters[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                // Areas send a name column where the other builders send description.
                objParameters[3].Value = objDataRow["name"].ToString();
                objParameters[4] = new OracleParameter("p_cty_id", OracleDbType.Varchar2);
                // Holds the remapped country key for an area inserted in a batch that created its
                // country.
                objParameters[4].Value = objDataRow["cty_id"].ToString(); 


                // Start 5 and next slot 20 leave 15 slots, as in the location builder.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameters[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[20].Value = objDataRow["delmark"].ToString();
                objParameters[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[21].Value = "UNSEND";
                objParameters[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[22].Value = "APPLICATION";
                // Start 23 and next slot 29 leave six audit slots.
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameters[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // Areas are tagged COLLABORATION.
                objParameters[29].Value = "COLLABORATION";
                objParameters[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[30].Value = "Y";
                objParameters[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[31].Value = objDataRow["rowid"].ToString(); 

                objParameters[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[32].Value = "N";
                // Error parameters at 33 to 35, and the indicator at 36 is the last slot.
                objParameters[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[33].Direction = ParameterDirection.InputOutput;
                objParameters[33].Value = stringErrorCode;
                objParameters[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[34].Direction = ParameterDirection.InputOutput;
                objParameters[34].Value = stringErrorMsg;
                objParameters[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[35].Direction = ParameterDirection.InputOutput;
                objParameters[35].Value = stringErrorDetails;
                objParameters[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameters[36].Value = objDataRow["dml_indicator"].ToString();

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = (string[])null;
                return objParameters;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }



        /// <summary>
        /// Same as PCL1120A0_DistrictsR1V1 with one extra parameter, p_area, at 38. It pushes
        /// module name through the indicator up one slot, to 39 through 46, in a 47-slot array.
        /// </summary>
        public OracleParameter[] PCL1120A0_DistrictsR1V23(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1120A0.districts";

            try
            {
                OracleParameter[] objParameters = new OracleParameter[47];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["becty_id"].ToString();
                objParameters[3] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["bectyl_id"].ToString();
                objParameters[4] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["id"].ToString();
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = objDataRow["description"].ToString();


                // Same 23-slot reference block, 6 to 28, as the R1V1 district builder.
                objCommonFunction.ReferenceFieldInfo23(6, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameters[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[29].Value = objDataRow["delmark"].ToString();
                objParameters[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[30].Value = "UNSEND";
                objParameters[31] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[31].Value = "APPLICATION";
                // Audit slots 32 to 37, as in the R1V1 district builder.
                objCommonFunction.AuditTrialInfo(32, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameters[38] = new OracleParameter("p_area", OracleDbType.Varchar2);
                // The row must carry an area column. Of the two district builders, only this one
                // reads it, and a missing column throws.
                objParameters[38].Value = objDataRow["area"].ToString();

                objParameters[39] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[39].Value = "ADMIN";
                objParameters[40] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[40].Value = "Y";
                objParameters[41] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[41].Value = objDataRow["rowid"].ToString();
                objParameters[42] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[42].Value = "N";
                objParameters[43] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[43].Direction = ParameterDirection.InputOutput;
                objParameters[43].Value = stringErrorCode;
                objParameters[44] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[44].Direction = ParameterDirection.InputOutput;
                objParameters[44].Value = stringErrorMsg;
                objParameters[45] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[45].Direction = ParameterDirection.InputOutput;
                objParameters[45].Value = stringErrorDetails;
                objParameters[46] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameters[46].Value = objDataRow["dml_indicator"].ToString();

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = (string[])null;
                return objParameters;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Builds 39 parameters for PCL1119A0.POSTAL_CODES. The row's area and district text go in
        /// slots 5 and 6, ReferenceFieldInfo fills 7 to 21, AuditTrialInfo 25 to 30, and control
        /// parameters run 31 to 38 with module name COLLABORATION.
        /// </summary>
        public OracleParameter[] PCL1119A0_PostalCodesR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1119A0.POSTAL_CODES";

            try
            {
                OracleParameter[] objParameters = new OracleParameter[39];

                objParameters[1] = new OracleParameter("p_cty_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();
                objParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["description"].ToString();
                objParameters[4] = new OracleParameter("p_cty_id", OracleDbType.Varchar2);
                // Holds the remapped country key for a postal code inserted in a batch that
                // created its country.
                objParameters[4].Value = objDataRow["cty_id"].ToString();
                objParameters[5] = new OracleParameter("p_area", OracleDbType.Varchar2);
                objParameters[5].Value = objDataRow["area"].ToString();
                objParameters[6] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objParameters[6].Value = objDataRow["district"].ToString();
                

                // Start 7 and next slot 22 leave 15 slots, as in the country builder.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[22].Value = objDataRow["delmark"].ToString();
                objParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[23].Value = "UNSEND";
                objParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[24].Value = "APPLICATION";
                // Start 25 and next slot 31 leave six audit slots.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
               
                objParameters[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[31].Value = "COLLABORATION";
                objParameters[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[32].Value = "Y";
                objParameters[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[33].Value = objDataRow["rowid"].ToString();
                objParameters[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[34].Value = "N";
                objParameters[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[35].Direction = ParameterDirection.InputOutput;
                objParameters[35].Value = stringErrorCode;
                objParameters[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[36].Direction = ParameterDirection.InputOutput;
                objParameters[36].Value = stringErrorMsg;
                objParameters[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[37].Direction = ParameterDirection.InputOutput;
                objParameters[37].Value = stringErrorDetails;
                objParameters[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator takes the last slot, 38.
                objParameters[38].Value = objDataRow["dml_indicator"].ToString();  

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = (string[])null;
                return objParameters;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Same read as the R1V1 version with a fourth cursor, p_cursor_3, at slot 7. That moves
        /// the module name and error parameters to 8 through 11 and grows the array to 12. The
        /// result feeds the four renamed tables of the R1V23 save.
        /// </summary>
        public DataSet PCL1120A1_GetCtyLocDistLastRecordR1V23(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet objDataset = new DataSet();
            objODBManager._stringCommand = "PCL1120A1.get_districts_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // 12 slots: 0 is the return value, 1 to 3 the inputs, 4 to 7 the four cursors, 8
                // the module name, and 9 to 11 the errors.
                objOracleParameter = new OracleParameter[12];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_cty_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringID;
                objOracleParameter[3] = new OracleParameter("p_ctyloc_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = null;
                objOracleParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[4].Direction = ParameterDirection.Output;
                objOracleParameter[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[6] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[7] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 500);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                objOracleParameter[8] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[8].Value = "ADMIN";
                objOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;
                objOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;
                objOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // The four cursors are expected to come back as four tables, which the R1V23 save
                // renames t1 to t4.
                objDataset = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A failed read returns null, and the R1V23 save returns that status before
                // opening a connection.
                if (stringStatus != "SUCCESS")
                    return null;
                objOracleParameter = null;
                return objDataset;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }



    }
}
