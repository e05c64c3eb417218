/*
 * Writes batches of country rows to an Oracle database through package procedures, and runs a
 * country validation procedure. Each method reports its result as a status string plus a small
 * output array. CountryManipulationR1V1 opens a connection through the shared manager and starts a
 * transaction. For each row marked with an update_id, it asks PSE0801A2_Country for a parameter
 * array, hands that array to the manager and saves; the first failed row stops the loop and
 * prevents the commit. ValidateCountryRecord sets the same manager up with a stored procedure name
 * and reads back its return value. The manager and the provider status fields are instance state
 * shared by all three methods.
 */
#region References

using System;
using System.Data;
using System.Collections.Specialized;

using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Summary description for clsCountries.
    /// </summary>
    public class clsCountries
    {
        #region "Class Variable"

        /// <summary>
        /// Single database manager used by every method; callers set its parameter array, command
        /// and command type before each save call.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Seed values for the three InputOutput error parameters of the country procedure; nothing
        /// in this class assigns them.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        /// <summary>
        /// Holds the status of the most recent manager or helper call, is overwritten by each
        /// method, and is set to null when CountryManipulationR1V1 finishes.
        /// </summary>
        string stringDataProviderStatus = string.Empty;
        /// <summary>
        /// Replaced by the output arrays returned from manager calls, so the initial seven-element
        /// size is not kept.
        /// </summary>
        string[] stringDataProviderOutputResult = new string[7];

        #endregion

        #region Public Constructor

        /// <summary>
        /// One manager and one common-function helper per instance, so all calls on an instance
        /// share the manager's connection and settings.
        /// </summary>
        public clsCountries()
        {
            //create instance
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        #endregion

        #region Public Destructor
        /// <summary>
        /// Destructor to free resource.
        /// </summary>
        ~clsCountries()
        {
        }
        #endregion

        #region "Server Function"

        #region"PSE0201A0-Country Information"

        /// <summary>
        ///  Insert/Update/Delete Country Record.
        /// </summary>
        public string CountryManipulationR1V1(DataTable objDataTable, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection nameValueCollection = new NameValueCollection();
            string stringCommandText;
            string stringDataSaveStatus = string.Empty;
            Boolean commitFlag = true;
            
            // Overwritten by OpenConnection; it only guarantees a value if OpenConnection throws
            // before assigning it.
            stringOutputResult = new string[3];
            try
            {
                // If the open does not return SUCCESS, no transaction starts and the open's own
                // status and output are returned unchanged.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                { // Db open
                    OracleTransaction trans_country = objODBManager.objOraclConnection.BeginTransaction();
                    stringDataProviderStatus = stringStatus;
                    stringDataProviderOutputResult = stringOutputResult;

                    for (int j = 0; j < objDataTable.Rows.Count; j++)
                    {

                        DataRow dataRow = objDataTable.Rows[j];
                        // Only rows with a non-empty update_id are written; a DBNull value also
                        // converts to an empty string, so such rows are skipped too. The same
                        // value is sent as p_dml_indicator.
                        if (dataRow["update_id"].ToString() != "")
                        {
                            //Call for Country

                            stringDataSaveStatus = string.Empty;
                            // If building the parameters fails, the helper returns null and
                            // SaveData is not called for this row.
                            objODBManager.OraclParameters = PSE0801A2_Country(dataRow, stringInfo, out stringCommandText, out stringDataProviderStatus, out stringDataProviderOutputResult);
                            if (stringDataProviderStatus == "SUCCESS")
                            {
                                stringDataSaveStatus = objODBManager.SaveData(stringCommandText, stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);
                            }

                            // Also catches a failed parameter build, because the save status was
                            // cleared for this row and stays empty. For example, with rows A, B
                            // and C where B has no update_id and C fails, A is saved, B is skipped
                            // and C stops the loop with no commit.
                            if (stringDataSaveStatus != "SUCCESS")
                            {
                                commitFlag = false;
                                break;
                            }
                        }
                    }
                    // The commit happens only when every qualifying row saved with SUCCESS.
                    if (commitFlag)
                        trans_country.Commit();
                    // The status reported is the last provider status, not the save status. With
                    // no qualifying rows it is the SUCCESS of the open.
                    stringStatus = stringDataProviderStatus;
                    stringOutputResult = stringDataProviderOutputResult;
                }


                // Returns either the failed open's status or the last provider status from the
                // loop.
                return stringStatus;
            }
            catch (InvalidOperationException ioe)
            {
                // The helper sets the out status and output array from the exception; the caller
                // sees null as the return value.
                objCommonFunction.Exceptions(stringInfo, ioe, out stringStatus, out stringOutputResult);
                ioe = null;
                return null;
            }
            catch (Exception ex)
            {
                //system error
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                //need to close db connection

                stringDataSaveStatus = null;

                stringCommandText = null;
                // Clears the shared status fields, so their values never carry over into a later
                // call.
                stringDataProviderOutputResult = null;
                stringDataProviderStatus = null;

                nameValueCollection = null;
                objDataTable = null;
                // Runs on every path, including a failed open and a caught exception.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Parameter for Uploading Uploading country
        /// </summary>
        public OracleParameter[] PSE0801A2_Country(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            // Package procedure that the manager runs with the returned parameter array.
            stringCommandText = "PSE0801A2.country";
            try
            {
                // Slot 0 holds the return value and is created last. Slots 1 to 6, 22 to 24 and 31
                // to 38 are set here, while the two helpers are given start indices 7 and 25;
                // slots 8 to 21 and 26 to 30 are not assigned in this method.
                OracleParameter[] objParm = new OracleParameter[39];

                objParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The same business-entity value from stringInfo[1] is sent as both p_be_id and
                // p_bereg_be_id.
                objParm[1].Value = stringInfo[1];

                objParm[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParm[2].Value = objDataRow["countryId"].ToString();

                objParm[3] = new OracleParameter("p_bereg_id", OracleDbType.Varchar2);
                objParm[3].Value = objDataRow["regionId"].ToString();

                objParm[4] = new OracleParameter("p_bereg_be_id", OracleDbType.Varchar2);
                objParm[4].Value = stringInfo[1];

                objParm[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParm[5].Value = objDataRow["countryName"].ToString();

                objParm[6] = new OracleParameter("p_alternate_id", OracleDbType.Varchar2);
                objParm[6].Value = null;

                // If the reference-field helper reports anything but SUCCESS, null is returned
                // with that helper's status and output.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objParm, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objParm[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParm[22].Value = objDataRow["delmark"].ToString();

                objParm[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParm[23].Value = "UNSEND";

                objParm[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParm[24].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objParm, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objParm[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParm[31].Value = "SERVER";

                objParm[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParm[32].Value = "Y";

                objParm[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParm[33].Value = null;

                // The procedure gets N here; committing is done by CountryManipulationR1V1 on its
                // transaction.
                objParm[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParm[34].Value = "N";

                // InputOutput error parameters with fixed sizes of 50, 950 and 950 characters
                // carry error text back from the procedure.
                objParm[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 50);
                objParm[35].Direction = ParameterDirection.InputOutput;
                objParm[35].Value = stringErrorCode;

                objParm[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950);
                objParm[36].Direction = ParameterDirection.InputOutput;
                objParm[36].Value = stringErrorMsg;
                objParm[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 950);
                objParm[37].Direction = ParameterDirection.InputOutput;
                objParm[37].Value = stringErrorDetails;

                objParm[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);                
                objParm[38].Value = objDataRow["update_id"].ToString();
         
                objParm[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objParm[0].Direction = ParameterDirection.ReturnValue;
               
                // SUCCESS is set only after every slot above has been built.
                stringStatus = "SUCCESS";

                return objParm;
            }
            catch (Exception ex)
            {
                //system error
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Country validation process
        /// </summary>
        public string ValidateCountryRecord(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {

                // Command text and type are stored on the shared manager, and SaveData is then
                // given only the parameter array.
                objODBManager._stringCommand = "PSE1801A0.get_countries_record";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                string stringDataSaveStatus;

                OracleParameter[] objParm = new OracleParameter[2];
                objParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParm[1].Direction = ParameterDirection.Input;
                objParm[1].Value = stringInfo[1];
                objParm[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objParm[0].Direction = ParameterDirection.ReturnValue;
               
              
                stringDataSaveStatus = objODBManager.SaveData(objParm, stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);
                stringStatus = stringDataProviderStatus;
                stringOutputResult = new string[3];
                stringOutputResult = stringDataProviderOutputResult;
                // On SUCCESS, the procedure's v_status return value replaces SaveData's result;
                // otherwise SaveData's own result is returned. An exception raised while reading
                // it lands in the catch and yields null.
                if (stringDataProviderStatus == "SUCCESS")
                    stringDataSaveStatus = objParm[0].Value.ToString();
                return stringDataSaveStatus;
            }
            catch (Exception ex)
            {
                //system error
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #endregion
    }
}
