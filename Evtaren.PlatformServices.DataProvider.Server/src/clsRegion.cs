/*
 * Wraps Oracle package calls that save, list, delete and check region records for a business
 * entity, whose ID is taken from stringInfo[1]. Each public method builds an OracleParameter array
 * by index and hands it to the shared clsOracleDataBaseManager. Results come back through a status
 * string and an output array, and clsCommonFunction.Exceptions fills both when anything throws.
 * RegionManipulationR1V1 opens a connection and begins a transaction. It then calls
 * PSE0801A0_region and SaveData once per changed row, and commits only if every save succeeds. The
 * fields stringDataProviderStatus and stringDataProviderOutputResult carry the latest manager
 * result between steps and are shared by all methods of an instance.
 */
using System;
using System.Data;
using GSEncyptionManager;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// One instance holds one database manager, and each method sets that manager's command or
    /// passes it its parameters before running, so all calls made on an instance share the same
    /// manager state.
    /// </summary>
    public class clsRegion
    {
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// These three fields are never assigned in this class, so the InputOutput error parameters
        /// built from them go out with null values and are sized 50, 950 and 950 characters for
        /// what the procedure writes back.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// The last status and output array from the manager or the parameter builder.
        /// RegionManipulationR1V1 sets both to null in its finally block, and every other method
        /// reassigns them through out before reading them.
        /// </summary>
        private string stringDataProviderStatus = string.Empty;
        private string[] stringDataProviderOutputResult = new string[7];
        /// <summary>
        /// Default Constructor
        /// </summary>
        public clsRegion()
        {
            // Used by every method to fill status and output when an exception is caught.
            // PSE0801A0_region also uses it to add the reference and audit parameters.
            objCommonFunction = new clsCommonFunction();
            objODBManager = new clsOracleDataBaseManager();
        }
        /// <summary>
        /// Destructor. Triggered when the class instance is collected by the Garbage Collector.
        /// </summary>
        ~clsRegion()
        {
            
        }
        /// <summary>
        /// Saves, inside one transaction, each row of objDataTable whose update_id is non-empty,
        /// and that value becomes p_dml_indicator. Returns the final status, or null when an
        /// exception is handled.
        /// </summary>
        public string RegionManipulationR1V1(DataTable objDataTable, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection objNameValueCollection = new NameValueCollection();
            string stringCommandText;
            string stringTransProcessStatus = string.Empty;
            stringOutputResult = new string[3];
            bool boolCommit = true;
            try
            {
                // If the status is not SUCCESS, the whole block below is skipped and the method
                // returns the open's own status and output without starting a transaction; finally
                // still disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
               
				if(stringStatus == "SUCCESS") {
                OracleTransaction objOracleTransaction;
                // The transaction is begun on the manager's open connection, and the Commit below
                // runs only while boolCommit stays true.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                stringDataProviderStatus = stringStatus;
                stringDataProviderOutputResult = stringOutputResult;
                DataRow objDataRow;
                      for (int intRefKey = 0; intRefKey < objDataTable.Rows.Count; intRefKey++)
                        {  
                        objDataRow = objDataTable.Rows[intRefKey];
                        // Rows with an empty update_id are skipped. For example, three rows with
                        // update_id values "I", "", "U" lead to two parameter builds and two
                        // saves.
                        if (objDataRow["update_id"].ToString() != "" && boolCommit == true)
                         {
                            
                        stringTransProcessStatus = string.Empty;
                        // Builds the parameter array from the row. On failure it returns null and
                        // sets a non-SUCCESS status, so SaveData is not called for this row.
                        objODBManager.OraclParameters = PSE0801A0_region(objDataRow, stringInfo, out stringCommandText, out stringDataProviderStatus, out stringDataProviderOutputResult);

                        if (stringDataProviderStatus == "SUCCESS")
                            stringTransProcessStatus = objODBManager.SaveData(stringCommandText, stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);

                        // This checks only the save result; it is emptied before each row, so a
                        // row whose parameters could not be built also stops the loop.
                        if (stringTransProcessStatus != "SUCCESS") {
                            // Stops at the first failing row, and Commit is not called, so rows
                            // saved earlier in this loop are not committed by this method.
                            boolCommit = false;
                            break;
                        }
                    }
                }
                if (boolCommit == true) //end transaction
                    objOracleTransaction.Commit();

                // When no row carries an update_id, this reports the SUCCESS of the open, set
                // before the loop.
                stringStatus = stringDataProviderStatus;
                // After a failed save, these hold that save's status and output, and those become
                // the caller's result.
                stringOutputResult = stringDataProviderOutputResult;

				}

                // When the connection did not open, this returns the failure status from
                // OpenConnection.
                return stringStatus;
            }
            catch (InvalidOperationException InvalidOperationExceptionError)
            {

                // Exceptions fills status and output from the error while the method returns null,
                // so callers must read stringStatus rather than the return value.
                objCommonFunction.Exceptions(stringInfo, InvalidOperationExceptionError, out stringStatus, out stringOutputResult);
                InvalidOperationExceptionError = null;
                return null;
            }
            catch (Exception e)
            {

                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                stringCommandText = null;
                stringTransProcessStatus = null;
                // Clearing the shared fields here leaves them null after every call of this
                // method, including successful ones.
                stringDataProviderOutputResult = null;
                stringDataProviderStatus = null;
                objNameValueCollection = null;
                objDataTable = null;
                // Runs on every path, including the early return and both catches, so the
                // connection opened above is released through the manager each time.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Builds the 36-slot parameter array for the package function PSE0801A0.region from one
        /// row, with slot 0 as the function's return value. Returns null with a non-SUCCESS status
        /// when a helper fails or an exception is caught.
        /// </summary>
        public OracleParameter[] PSE0801A0_region(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Returned as the command text that RegionManipulationR1V1 passes to SaveData.
            stringCommandText = "PSE0801A0.region";
            try
            {
                // Parameters are placed by index. Slots 4 to 18 and 22 to 27 are not set in this
                // method; the helpers below receive the start indexes 4 and 22.
                OracleParameter[] objOracleParameter = new OracleParameter[36];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business entity comes from the login array, not from the row.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["regionId"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["regionName"].ToString();

                // Adds the reference fields from the row starting at index 4 and sets
                // stringStatus, and the check below returns before any audit field is built.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                //Function fOr auDIT Information    
                objOracleParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark is read from the row as text, so a DBNull cell becomes an empty string.
                objOracleParameter[19].Value = objDataRow["delmark"].ToString();

                objOracleParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[20].Value = "UNSEND";

                objOracleParameter[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(22,objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if(stringStatus != "SUCCESS")
                    return null;

                //End of function for AUdit Information

                objOracleParameter[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[28].Value = "SERVER";

                objOracleParameter[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = "Y";

                objOracleParameter[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "2432342";

                objOracleParameter[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "N";

                objOracleParameter[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 50);
                objOracleParameter[32].Direction = ParameterDirection.InputOutput;
                objOracleParameter[32].Value = stringErrorCode;

                objOracleParameter[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950);
                objOracleParameter[33].Direction = ParameterDirection.InputOutput;
                objOracleParameter[33].Value = stringErrorMsg;

                objOracleParameter[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 950);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorDetails;

                objOracleParameter[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's update_id becomes the one-character DML indicator, the same value
                // RegionManipulationR1V1 checked for being non-empty before calling here.
                objOracleParameter[35].Value = objDataRow["update_id"].ToString();

                

                // Built last but stored at index 0, the ReturnValue slot that receives v_status.
                objOracleParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Set only after every slot is built, so any earlier throw reaches the catch and
                // takes its status from Exceptions instead.
                stringStatus = "SUCCESS";
                return objOracleParameter;

            }
          
            catch (Exception ObjExceptionError)
            {

                // A null array returned here tells RegionManipulationR1V1 to skip the save for
                // this row.
                objCommonFunction.Exceptions(stringInfo, ObjExceptionError, out stringStatus, out stringOutputResult);
                ObjExceptionError = null;
                return null;
            }


            finally
            {


            }
        }


        /// <summary>
        /// Lists the regions for the selected ID
        /// </summary>
        /// <param name="stringID">selected ID</param>
        /// <param name="stringInfo">to set login informaton</param>
        /// <param name="stringStatus">to set Status of execution</param>
        /// <param name="stringOutputResult">to set Output Parameters</param>
        public DataSet ListRegion(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
         
            DataSet objDataSetPricePlan = new DataSet();
            try
            {
                // Command text and type are stored on the shared manager for GetDataAdapter to
                // use, and later calls on this instance overwrite them.
                objODBManager._stringCommand = "PSE0801A1.get_region_sl";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOracleParameter = new OracleParameter[6];

                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Direction = ParameterDirection.Input;
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringID;

                objOracleParameter[2] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = "SERVER";

                objOracleParameter[3] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = "Y";

                objOracleParameter[4] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                // p_rowid is sent as null for a listing.
                objOracleParameter[4].Value = null;

                // The rows come back through this ref cursor, which GetDataAdapter turns into the
                // DataSet returned below.
                objOracleParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[5].Direction = ParameterDirection.Output;

                objDataSetPricePlan = objODBManager.GetDataAdapter(objOracleParameter,stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);
                objOracleParameter = null;
                // Reports the manager's status and output unchanged.
                stringStatus = stringDataProviderStatus;
                stringOutputResult = new string[3];
                stringOutputResult = stringDataProviderOutputResult;
                return objDataSetPricePlan;
            }
            catch (Exception ObjExceptionError)
            {

                objCommonFunction.Exceptions(stringInfo, ObjExceptionError, out stringStatus, out stringOutputResult);
                ObjExceptionError = null;
                return null;
            }
            finally
            {
                // The return value is evaluated before finally runs, so clearing this local does
                // not affect the DataSet handed to the caller.
                objDataSetPricePlan = null;

            }
        }
        /// <summary>
        /// Deletes the region with the given ID
        /// </summary>
        /// <param name="stringID"> ID to be deleted</param>
        /// <param name="stringInfo">to set login informaton</param>
        /// <param name="stringStatus">to set Status of execution</param>
        /// <param name="stringOutputResult">to set Output Parameters</param>
        public string DeleteRegion(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
           

            try
            {
                // Sets the procedure on the shared manager, which the parameter-only SaveData
                // overload then runs.
                objODBManager._stringCommand = "PSE0801A0.delete_region";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                string objOraclstringIdr;

                // Ten slots: index 0 is the v_status return value, and 1 to 9 hold the inputs and
                // the error outputs.
                OracleParameter[] objOracleParameter = new OracleParameter[10];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                objOracleParameter[3] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input; 
                objOracleParameter[3].Value = "SERVER";

                objOracleParameter[4] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = "Y";

                objOracleParameter[5] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                objOracleParameter[5].Value = "243342";

                objOracleParameter[6] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[6].Direction = ParameterDirection.Input;
                objOracleParameter[6].Value = "N";

                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 50);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;

                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;

                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 950);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // Returns whatever string SaveData yields. Unlike ValidateRegionRecord, this
                // method does not read back v_status from slot 0.
                objOraclstringIdr = objODBManager.SaveData(objOracleParameter,stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);
                objOracleParameter = null;
                stringStatus = stringDataProviderStatus;
                stringOutputResult = new string[3];
                stringOutputResult = stringDataProviderOutputResult;
                return objOraclstringIdr;
            }
            
            catch (Exception ObjExceptionError)
            {

                objCommonFunction.Exceptions(stringInfo, ObjExceptionError, out stringStatus, out stringOutputResult);
                ObjExceptionError = null;
                return null;
            }


            finally
            {

            }
        }

         /// <summary>
        /// Checks the region records of the business entity
        /// </summary>
        /// <param name="stringInfo">Login Information</param>
        /// <param name="stringStatus">Retruns Execution status</param>
        /// <param name="stringOutputResult">Returns output</param>
        public string ValidateRegionRecord(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
           
            try
            {
                // Calls package PSE1801A0, not PSE0801A0 like the other methods.
                objODBManager._stringCommand = "PSE1801A0.get_regions_record";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                string objOraclstringIdr;

                // Binds only the return value and p_be_id.
                OracleParameter[] objOracleParameter = new OracleParameter[2];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // SaveData runs the function, and its string result is kept only when the status
                // is not SUCCESS.
                objOraclstringIdr = objODBManager.SaveData(objOracleParameter, stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);
                stringStatus = stringDataProviderStatus;
                stringOutputResult = new string[3];
                stringOutputResult = stringDataProviderOutputResult;
                // On SUCCESS the result is replaced by v_status read back from slot 0. A null
                // Value there would throw, and the catch would then return null.
                if (stringDataProviderStatus == "SUCCESS")
                    objOraclstringIdr = objOracleParameter[0].Value.ToString();
                return objOraclstringIdr;
            }

            catch (Exception ObjExceptionError)
            {

                objCommonFunction.Exceptions(stringInfo, ObjExceptionError, out stringStatus, out stringOutputResult);
                ObjExceptionError = null;
                return null;
            }


            finally
            {

            }
        }




    }
}
