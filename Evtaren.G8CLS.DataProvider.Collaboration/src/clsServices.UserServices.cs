/*
 * Saves and reads user-service records through Oracle stored procedures, with each step reporting
 * a status string that must equal "SUCCESS" before the next step runs. The save path opens a
 * connection, starts a transaction and walks table "t2". For each row with a dml_indicator, it
 * builds a parameter array with PCL1115A2_UserServices, places it on objODBManager.OraclParameters
 * and calls SaveData with the returned procedure name. It commits only after every marked row
 * succeeds. The read path sets the command name and type on objODBManager, builds nine parameters
 * around a ref cursor and fills a DataSet through GetDataAdapter.
 */
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    #region
    using System;
    using System.Data;
    using Evtaren.G8.DbManager;
    using Oracle.DataAccess.Client;
    #endregion

    /// <summary>
    /// Description: Collaborations namespace Services whose functions are to do Insert, Update & Delete, and Get
    /// </summary>
    public partial class clsServices
    {
        #region Save
        /// <summary>
        /// Description: Saves the user services held in table t2
        /// </summary>
        public string PCL0905_UserServiceManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Any exception from opening, building or saving goes to the catch, which fills the
            // status outputs through objCommonFunction.Exception and returns null. Callers should
            // therefore read stringStatus rather than the return value.
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);    //Connection Open
                // BeginTransaction at 29 uses objODBManager.objOraclConnection, so it has to come
                // after a successful open.
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus; //If connection status is not 'SUCCESS' then come out
                }
                // Commit at 48 is reached only when every marked row has been built and saved; the
                // returns at 39 and 44 leave before it.
                OracleTransaction objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();  //Transaction open 
                // The table must be named "t2". A DataSet without it gives null from Tables["t2"],
                // and reading Rows then throws into the catch.
                for (int i = 0; i < objDataSet.Tables["t2"].Rows.Count; i++)
                {
                    DataRow objDataRow = objDataSet.Tables["t2"].Rows[i];
                    // Rows with an empty dml_indicator are skipped. An empty or all-unmarked t2
                    // goes straight to commit, with stringStatus still "SUCCESS" from the open.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        string stringCommandText;
                        // The array is stored on the shared OraclParameters property rather than
                        // passed to SaveData, so it is replaced for each row before the save at
                        // 41.
                        objODBManager.OraclParameters = PCL1115A2_UserServices(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);//Save data
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }
                objOracleTransaction.Commit();	//Transaction commit
                // Here stringStatus holds the value from the last SaveData call, or from
                // OpenConnection if no row was marked.
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on success, on each early return and after an exception, so the connection
                // is released on every path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Description: Parameter for PCL1115A2.user_services to create, modify and delete user group
        /// </summary>
        public OracleParameter[] PCL1115A2_UserServices(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out parameter is set even when building fails.
            stringCommandText = "PCL1115A2.user_services";
            try
            {
                // The array has 38 slots, 0 through 37. This method does not set slots 5 to 19 or
                // 23 to 28; the helpers at 90 and 106 receive the array together with those
                // starting indexes.
                OracleParameter[] objOracleParameter = new OracleParameter[38];
                //Return Parameter
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.NVarchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                //Standard Parameter
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.NVarchar2);
                // stringInfo[1] is sent as p_be_id, as in the read method at 175.
                objOracleParameter[1].Value = stringInfo[1];

                //Usual Parameter
                objOracleParameter[2] = new OracleParameter("p_user_group_id", OracleDbType.NVarchar2);
                // DBNull.ToString() gives an empty string, so null cells are sent as "". A missing
                // column throws into the catch.
                objOracleParameter[2].Value = objDataRow["user_group_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_beser_id", OracleDbType.NVarchar2);
                objOracleParameter[3].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.NVarchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                //Reference field Information
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // A failing helper leaves its own status and output result in place, and the
                // method returns null without an array.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                //Audit trial information
                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.NVarchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.NVarchar2);
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.NVarchar2);
                objOracleParameter[22].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                //Addional information
                objOracleParameter[29] = new OracleParameter("g_module_name", OracleDbType.NVarchar2);
                objOracleParameter[29].Value = "COLLABORATION";
                
                objOracleParameter[30] = new OracleParameter("p_update_id", OracleDbType.NVarchar2);
                objOracleParameter[30].Value = "Y";
                
                objOracleParameter[31] = new OracleParameter("p_rowid", OracleDbType.NVarchar2);
                objOracleParameter[31].Value = objDataRow["rowid"].ToString();
                
                objOracleParameter[32] = new OracleParameter("p_commit", OracleDbType.NVarchar2);
                // p_commit is fixed to "N", while the save method commits its own transaction
                // after the loop.
                objOracleParameter[32].Value = "N";
                
                objOracleParameter[33] = new OracleParameter("p_error_code", OracleDbType.NVarchar2, 100);
                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. Their sizes of 100, 4000
                // and 4000 cap what can be written back.
                objOracleParameter[33].Direction = ParameterDirection.InputOutput;
                objOracleParameter[33].Value = stringErrorCode;
                
                objOracleParameter[34] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorMsg;
                
                objOracleParameter[35] = new OracleParameter("p_error_details", OracleDbType.NVarchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorDetails;
                
                objOracleParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.NVarchar2, 1);
                // Size 1 matches the one-character indicator that also decides at 33 whether the
                // row is sent.
                objOracleParameter[36].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[37] = new OracleParameter("p_id", OracleDbType.NVarchar2, 50);
                // Output only, so no value is set; the 50-character id is written back by the
                // call.
                objOracleParameter[37].Direction = ParameterDirection.Output;

                // This point is reached only when both helpers reported "SUCCESS", so the caller
                // then uses the array and stringCommandText.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region Get Data
        /// <summary>
        /// Description:Get UserService
        /// </summary>
        public DataSet PCL1115A3_GetUserServicesLastRecordR1V1(string stringID, string stringUserID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches user services for stringID and stringUserID within the business entity taken
            // from stringInfo[1].
            DataSet objDataSet = new DataSet();
            try
            {
                // The command name and type go on shared objODBManager fields, because
                // GetDataAdapter receives only the parameter array and stringInfo.
                objODBManager._stringCommand = "PCL1115A3.get_user_services_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Nine slots, 0 through 8. Slot 0 is filled last at 203, so every slot is set
                // before GetDataAdapter reads the array.
                OracleParameter[] objOracleParameter = new OracleParameter[9];

                //Input Paramteer
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.NVarchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.NVarchar2, 950);
                objOracleParameter[2].Value = stringID;

                objOracleParameter[3] = new OracleParameter("p_usr_id", OracleDbType.NVarchar2, 950);
                objOracleParameter[3].Value = stringUserID;

                objOracleParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // The ref cursor is InputOutput and carries the result set that GetDataAdapter
                // turns into the returned DataSet.
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;

                objOracleParameter[5] = new OracleParameter("g_module_name", OracleDbType.NVarchar2, 950);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                objOracleParameter[5].Value = "COLLOBORATION";

                objOracleParameter[6] = new OracleParameter("p_error_code", OracleDbType.NVarchar2, 100);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorCode;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                objOracleParameter[8] = new OracleParameter("p_error_details", OracleDbType.NVarchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorDetails;

                //Return Parameter
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.NVarchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // The status and output result come straight from GetDataAdapter and are returned
                // without a check here.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }
        #endregion 
    }
}
