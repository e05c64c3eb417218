using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using System.Data.SqlClient;
using Evtaren.G8.ServerEngine;
using System.Configuration;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Saves and reads service groups through the Oracle packages PCL1114A0, PSC1114A0 and
    /// PCL1114A1. Every method reports through the out stringStatus ("SUCCESS" when it worked) and
    /// stringOutputResult. Each save method opens and disposes its own connection.
    /// </summary>
    public class clsServiceGroups
    {
        #region variables

        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;

        string stringPrimaryID;
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        #endregion variables

        #region Constructor/Destructor

        public clsServiceGroups()
        {
            // Each instance owns one database manager. Its command, command type, parameters and
            // connection are set on every call, so one instance must not run two calls at the same
            // time.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsServiceGroups() { }

        #endregion Constructor/Destructor

        #region Service Groups

        /// <summary>
        /// Saves all rows of table 0 for the business unit in stringInfo[1] in one transaction.
        /// Rows with an empty DML_INDICATOR are skipped.
        /// </summary>
        public string PCL1114_ServiceGroupsManipulationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;
            DataRow[] dataRaw = new DataRow[5];

            string stringCommandText;
            int Index;

            try
            {
                //For assigning connection to the ORACLE Database Server
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Rows are handled in ascending DML_INDICATOR order, so all rows with one
                // indicator are sent before the next, for example every "I" row before any "U"
                // row. Rows with an empty indicator sort first and are skipped below. The loop
                // counts to Rows.Count but indexes this array, so it relies on the empty filter
                // returning every row.
                dataRaw = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");

                //For assigning Begin-Commit Transaction of Oracle Local Transaction to avoid the partial transaction...
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //For assigning the parameters and inserting the detail Information
                //if there is only one row in the Form, we are not using For loop, since dataset contains nothing(empty dataset)
                for (Index = 0; Index < dataRaw.Length; Index++)
                {
                    objDataRow = dataRaw[Index];

                    //For appending the records into the database
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL1114A0_ServiceGroups(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        //for handling PCL1114A0_ServiceGroups error
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        //For Executing the command(Insert/update) in the database
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        //For SaveData Error
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                //if there are no exceptions, we committing the transaction
                objOracleTransaction.Commit();

                // On success this is the status of the last SaveData. It is the OpenConnection
                // status when no row had an indicator.
                return stringStatus;
            }

            catch (Exception excep) 
            {
                //For Storing the Exception with PCL1114_ServiceGroupsManipulation Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                // Exceptions are logged through objCommonFunction.Exception, and the method
                // returns null rather than a status. Callers must treat null as failure and read
                // stringStatus as set by Exception.
                return null;
            }
            finally
            {
                //For disposing the Connection
                objODBManager.DisposeConnection(stringInfo);

                dataRaw = null;
                objOracleTransaction = null;
                objDataRow = null;

                stringCommandText = null;

                Index = 0;
            }
        }

        /// <summary>
        /// Builds the argument array for PCL1114A0.service_groups from one row, and returns the
        /// command name through stringCommandText. A missing id, description, remarks, delmark,
        /// print_sequence, rowid or dml_indicator column throws, and the catch then returns null.
        /// </summary>
        public OracleParameter[] PCL1114A0_ServiceGroups(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1114A0.service_groups";

            try
            {
                // Slot 0 takes the function return value and slots 1 to 37 the arguments. Each
                // argument has a fixed index even though the slots are filled out of order. Adding
                // an argument needs a new index and a larger array.
                OracleParameter[] objOracleParameter = new OracleParameter[38];

                //For passing the required parameters for storing into DB.

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                //For Passing the Reference Field values to the Procedure
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                //For handling Reference Field Error
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                //Assigning Workflow related values
                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every row saved through this builder is marked "UNSEND" with data source
                // "APPLICATION", whatever the row holds.
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                //For Passing the Audit Trail Field values to the Procedure
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                //For handling Audit Trail Field Error
                if (stringStatus != "SUCCESS")
                    return null;

                //For Passing the Stored Procedure values
                objOracleParameter[29] = new OracleParameter("p_print_sequence", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["print_sequence"].ToString();

                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";

                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                //For updating and deleting the record, it requires rowid
                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // Passed as text. ToString turns a DBNull rowid into an empty string.
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();

                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Every row passes p_commit "N". The single commit is done by the calling method's
                // transaction after all rows are sent.
                objOracleParameter[33].Value = "N";

                //Local Error Parameters for capturing the Error from the Packages
                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The error parameters are InputOutput with fixed sizes. The package can return up
                // to 100 characters of error code and up to 4000 each of message and details.
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                //For passing the dml indicator 
                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The size is 1, so the indicator must be a single character.
                objOracleParameter[37].Value = objDataRow["dml_indicator"].ToString();

                //For assigning the Return Values
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                return objOracleParameter;
            }

            catch (Exception excep)
            {
                //For Storing the Exception with PCL1114_ServiceGroupsManipulation Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns one page of service groups for the unit in stringInfo[1], with the count in
        /// intTotal. Returns null on failure.
        /// </summary>
        public DataSet PCL1114A1_GetServiceGroupsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom,
            int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet dataSet = new DataSet();

            // Set before the try so the out value is 0 on every early return and on exceptions.
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PCL1114A1.get_service_group_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOracleParameter = new OracleParameter[8];

                //For passing the required parameters for storing into DB... 

                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo select the page the package returns. p_count
                // reports the count for the records grid.
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;

                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;

                //This for the Output Resultset cursor..
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                dataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                //Passing the record count i.e., records grid
                //to get the no.of records in the BUSINESS RULE SCREEN
                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);

                return dataSet;
            }

            catch (Exception excep)
            {
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                stringOrderBy = null;
                objOracleParameter = null;
                dataSet = null;
                objOracleParameter = null;
            }
        }

        // This for shows the records after the deletion...
        public DataSet PCL1114A1_GetServiceGroupsLastRecordR1V1(string stringID, string[] stringInfo, 
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet dataSet = new DataSet();

            try
            {
                // Fetches the service group with id stringID for the unit in stringInfo[1].
                objODBManager._stringCommand = "PCL1114A1.get_service_group_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOracleParameter = new OracleParameter[8];

                //For passing the required parameters for retrieving from DB... 
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                //This for the Output Resultset cursor..
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;

                objOracleParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = "COLLOBORATION";

                //Local Error Parameters for capturing the Error from the Packages
                objOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorCode;

                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;

                objOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorDetails;

                //For Assigning the Return Values
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                //For Executing the Stored Function 
                dataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                return dataSet;
            }

            catch (Exception excep)
            {
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                objOracleParameter = null;
                dataSet = null;
                objOracleParameter = null;
            }
        }

        #endregion Service Groups

        #region Service Groups US14491

        /// <summary>
        /// Writes every row once per checked business unit. For each unchecked unit it writes
        /// again, with rows marked "I" or "U" flagged as deleted. All writes share one transaction.
        /// </summary>
        public string PCL1114_ServiceGroupsManipulationR2V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;
            DataRow[] dataRaw = new DataRow[5];

            string stringCommandText;
            int Index;
            string strInputBeID = "";
            try
            {
                strInputBeID = stringInfo[1];
                //For assigning connection to the ORACLE Database Server
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;


                dataRaw = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                
                //For assigning Begin-Commit Transaction of Oracle Local Transaction to avoid the partial transaction...
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                
                foreach (string strBusinessUnit in stringBusinessUnits)
                {
                    // stringInfo[1] is what the parameter builder sends as p_be_id. Overwriting it
                    // per unit writes every row once for each unit in stringBusinessUnits, all
                    // inside one transaction. An empty stringBusinessUnits writes nothing here.
                    stringInfo[1] = strBusinessUnit;
                    //For assigning the parameters and inserting the detail Information
                    //if there is only one row in the Form, we are not using For loop, since dataset contains nothing(empty dataset)
                    for (Index = 0; Index < dataRaw.Length; Index++)
                    {
                        objDataRow = dataRaw[Index];

                        //For appending the records into the database
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            objODBManager.OraclParameters = PCL1114A0_ServiceGroupsR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                            //for handling PCL1114A0_ServiceGroups error
                            if (stringStatus != "SUCCESS")
                                return stringStatus;

                            //For Executing the command(Insert/update) in the database
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                            //For SaveData Error
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }
                    }
                }

                // Unchecked business units are optional. A null or empty array skips this step,
                // and only the checked units are written.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    foreach (string strBusinessUnit in stringBusinessUnitsUnChecked)
                    {
                        stringInfo[1] = strBusinessUnit;

                        for (Index = 0; Index < objDataset.Tables[0].Rows.Count; Index++)
                        {
                            // This loop reads rows in table order, not in the DML_INDICATOR order
                            // used for the checked units, so the same rows can reach the procedure
                            // in a different sequence here.
                            objDataRow = objDataset.Tables[0].Rows[Index];

                            //For appending the records into the database
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // Delmark is set on the caller's DataRow only while the parameters
                                // are built and is then put back.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";

                                objODBManager.OraclParameters = PCL1114A0_ServiceGroupsR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;

                                //for handling PCL1114A0_ServiceGroups error
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;


                                //For Executing the command(Insert/update) in the database
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                                //For SaveData Error
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                            }
                        }
                    }
                }

                //if there are no exceptions, we committing the transaction
                objOracleTransaction.Commit();

                return stringStatus;
            }

            catch (Exception excep)
            {
                //For Storing the Exception with PCL1114_ServiceGroupsManipulationR2 Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                //For disposing the Connection
                objODBManager.DisposeConnection(stringInfo);

                dataRaw = null;
                objOracleTransaction = null;
                objDataRow = null;
                // Puts back the caller's business unit id that the loops overwrote. This runs on
                // every exit path, including early returns and exceptions, so the caller's
                // stringInfo looks unchanged afterwards.
                stringInfo[1] = strInputBeID;
                stringCommandText = null;

                Index = 0;
            }
        }

        /// <summary>
        /// Takes the same arguments as PCL1114A0_ServiceGroups, but fills the audit slots from 23
        /// through AuditTrialInfo1.
        /// </summary>
        public OracleParameter[] PCL1114A0_ServiceGroupsR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1114A0.service_groups";

            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[38];

                //For passing the required parameters for storing into DB.

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                //For Passing the Reference Field values to the Procedure
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                //For handling Reference Field Error
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                //Assigning Workflow related values
                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                //For Passing the Audit Trail Field values to the Procedure
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                //For handling Audit Trail Field Error
                if (stringStatus != "SUCCESS")
                    return null;

                //For Passing the Stored Procedure values
                objOracleParameter[29] = new OracleParameter("p_print_sequence", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["print_sequence"].ToString();

                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";

                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                //For updating and deleting the record, it requires rowid
                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();

                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";

                //Local Error Parameters for capturing the Error from the Packages
                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                //For passing the dml indicator 
                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = objDataRow["dml_indicator"].ToString();

                //For assigning the Return Values
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                return objOracleParameter;
            }

            catch (Exception excep)
            {
                //For Storing the Exception with PCL1114_ServiceGroupsManipulationR2 Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
            }
        }

        #endregion  Service Groups US14491

        #region Notification Groups US14175

        /// <summary>
        /// Writes every row for each unit in stringBusinessUnits as an insert through PSC1114A0, in
        /// one transaction.
        /// </summary>
        public string PCL1114_ServiceGroupsManipulationR3V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;
            DataRow[] dataRaw = new DataRow[5];

            string stringCommandText;
            int Index;
            string strInputBeID = "";
            try
            {
                strInputBeID = stringInfo[1];
                //For assigning connection to the ORACLE Database Server
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                dataRaw = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");

                //For assigning Begin-Commit Transaction of Oracle Local Transaction to avoid the partial transaction...
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();


                foreach (string strBusinessUnit in stringBusinessUnits)
                {
                    stringInfo[1] = strBusinessUnit;
                    //For assigning the parameters and inserting the detail Information
                    //if there is only one row in the Form, we are not using For loop, since dataset contains nothing(empty dataset)
                    for (Index = 0; Index < objDataset.Tables[0].Rows.Count; Index++)
                    {
                        objDataRow = objDataset.Tables[0].Rows[Index];


                        // There is no DML_INDICATOR check here. Every row is written for every
                        // unit, including rows the other methods skip, and each is sent as an
                        // insert.
                        objODBManager.OraclParameters = PCL1114A0_ServiceGroupsR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        //for handling PCL1114A0_ServiceGroups error
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        //For Executing the command(Insert/update) in the database
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        //For SaveData Error
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                //if there are no exceptions, we committing the transaction
                objOracleTransaction.Commit();

                return stringStatus;
            }

            catch (Exception excep)
            {
                //For Storing the Exception with PCL1114_ServiceGroupsManipulationR3 Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                //For disposing the Connection
                objODBManager.DisposeConnection(stringInfo);

                dataRaw = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringInfo[1] = strInputBeID;
                stringCommandText = null;

                Index = 0;
            }
        }

        /// <summary>
        /// Differs from PCL1114A0_ServiceGroupsR2V1 only in the package it names and the fixed "I"
        /// indicator.
        /// </summary>
        public OracleParameter[] PCL1114A0_ServiceGroupsR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1114A0.service_groups";

            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[38];

                //For passing the required parameters for storing into DB.

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                //For Passing the Reference Field values to the Procedure
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                //For handling Reference Field Error
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                //Assigning Workflow related values
                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                //For Passing the Audit Trail Field values to the Procedure
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                //For handling Audit Trail Field Error
                if (stringStatus != "SUCCESS")
                    return null;

                //For Passing the Stored Procedure values
                objOracleParameter[29] = new OracleParameter("p_print_sequence", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["print_sequence"].ToString();

                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";

                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                //For updating and deleting the record, it requires rowid
                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();

                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";

                //Local Error Parameters for capturing the Error from the Packages
                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                //For passing the dml indicator 
                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Every row is sent as "I" whatever its own DML_INDICATOR holds. The call goes to
                // the PSC1114A0 package rather than PCL1114A0.
                objOracleParameter[37].Value = "I";

                //For assigning the Return Values
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                return objOracleParameter;
            }

            catch (Exception excep)
            {
                //For Storing the Exception with PCL1114_ServiceGroupsManipulationR3 Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
            }
        }

        #endregion  Service Groups - Notification Groups 

        #region Service Groups US14956

        /// <summary>
        /// For each row, writes once per configured business unit and once more for the caller's
        /// unit, all in one transaction. Per-unit columns in the row can set or clear the delete
        /// flag or turn an update into an insert.
        /// </summary>
        public string PCL1114_ServiceGroupsManipulationR1V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;
            DataRow[] dataRaw = new DataRow[5];

            string stringCommandText;
            int Index;
            string strInputBeID = "";
            string strBEID = string.Empty;
            string strFieldValue=string.Empty;
            string strDML = string.Empty;
            string strDELMARK = string.Empty;
            int intNoOfBE;
            bool blnEnable = true;
            try
            {
                // NoOfBE must exist in the application settings and fit in a 16-bit integer. A
                // missing key or a bad value throws before any connection is opened, and the
                // method returns null.
                intNoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                strInputBeID = stringInfo[1];
                //For assigning connection to the ORACLE Database Server
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //For assigning Begin-Commit Transaction of Oracle Local Transaction to avoid the partial transaction...
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                    //For assigning the parameters and inserting the detail Information
                    //if there is only one row in the Form, we are not using For loop, since dataset contains nothing(empty dataset)
                    for (Index = 0; Index < objDataset.Tables[0].Rows.Count; Index++)
                    {
                        objDataRow = objDataset.Tables[0].Rows[Index];

                        // Runs NoOfBE + 1 passes per row. Passes 1 to NoOfBE use the configured
                        // units, and the final pass uses the caller's own unit. With NoOfBE = 2, a
                        // row gets a pass for the BE_ID1 unit, then the BE_ID2 unit, then the unit
                        // passed in stringInfo[1].
                        for (int i = 1; i <= intNoOfBE+1; i++)
                        {
                            // Re-read on every pass, so these hold the row's values before this
                            // pass applies its overrides.
                            strDML = objDataRow["DML_INDICATOR"].ToString();
                            strDELMARK = objDataRow["DELMARK"].ToString();

                            if(i!=intNoOfBE+1)
                            {
                                // Keys BE_ID1 up to BE_ID{NoOfBE} must all be present. A missing
                                // key throws in the middle of the loop, and nothing reaches
                                // Commit.
                                strBEID = ConfigurationManager.AppSettings["BE_ID" + i.ToString()].ToString();
                                // The configured unit id is also the name of a column in the row,
                                // and that column's value decides what happens for the unit. An
                                // empty value skips the unit. A missing column throws, which ends
                                // the whole call through the catch without a commit.
                                strFieldValue = objDataRow[strBEID].ToString();
                            }

                            if (i == intNoOfBE+1)
                            {
                                stringInfo[1] = strInputBeID;
                                // "NORMAL" only serves as a non-empty value. The caller's own unit
                                // is therefore always written with the row's DML_INDICATOR and
                                // DELMARK as they stand.
                                strFieldValue = "NORMAL";
                            }
                            else
                                stringInfo[1] = strBEID;

                            if (blnEnable && strFieldValue.Length>0)
                            {
                                // "DELMARK" and "UNDELMARK" set the delete flag for this unit's
                                // write only. "I" turns an update into an insert for this unit.
                                // Any other non-empty value writes the row unchanged.
                                if (strFieldValue=="DELMARK")
                                    objDataRow["DELMARK"] = "Y";
                                else if (strFieldValue=="UNDELMARK")
                                    objDataRow["DELMARK"] = "N";
                                else if (strFieldValue == "I")
                                {
                                    if (objDataRow["DML_INDICATOR"].ToString() == "U")
                                        objDataRow["DML_INDICATOR"] = "I";
                                }

                                //For appending the records into the database
                                if (objDataRow["DML_INDICATOR"].ToString() != "")
                                {
                                    objODBManager.OraclParameters = PCL1114A0_ServiceGroupsR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                                    //for handling error
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;


                                    //For Executing the command(Insert/update) in the database
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                                    //For SaveData Error
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;

                                    // Puts back the row's original indicator and delete flag so
                                    // the next unit starts from the caller's values, not from the
                                    // previous unit's overrides. This runs only after a successful
                                    // save.
                                    objDataRow["DML_INDICATOR"] = strDML;
                                    objDataRow["DELMARK"] = strDELMARK;

                                    strDELMARK = "";
                                    strDML = "";
                                }
                            }
                            
                        }
                    }

                //if there are no exceptions, we committing the transaction
                objOracleTransaction.Commit();

                return stringStatus;
            }

            catch (Exception excep)
            {
                //For Storing the Exception with PCL1114_ServiceGroupsManipulationR1{V6} Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                //For disposing the Connection
                objODBManager.DisposeConnection(stringInfo);

                dataRaw = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringInfo[1] = strInputBeID;
                stringCommandText = null;

                Index = 0;
            }
        }

        #endregion Service Groups US14956

        #region Service Groups US14842

        /// <summary>
        /// Sends every row with a non-empty indicator to PSC1114A0 as an insert, under the caller's
        /// unit only.
        /// </summary>
        public string PCL1114_ServiceGroupsManipulationR2V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;
            DataRow[] dataRaw = new DataRow[5];

            string stringCommandText;
            int Index;
            
            try
            {
                //For assigning connection to the ORACLE Database Server
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                dataRaw = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");

                //For assigning Begin-Commit Transaction of Oracle Local Transaction to avoid the partial transaction...
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

               

                //For assigning the parameters and inserting the detail Information
                //if there is only one row in the Form, we are not using For loop, since dataset contains nothing(empty dataset)
                for (Index = 0; Index < objDataset.Tables[0].Rows.Count; Index++)
                {
                    objDataRow = objDataset.Tables[0].Rows[Index];

                    //For appending the records into the database
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {

                        // The R3V1 builder sends each row with a non-empty indicator as an insert
                        // to PSC1114A0. It is written only under the caller's unit in
                        // stringInfo[1].
                        objODBManager.OraclParameters = PCL1114A0_ServiceGroupsR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        //for handling PCL1114A0_ServiceGroupsR3V1 error
                        if (stringStatus != "SUCCESS")
                            return stringStatus;


                        //For Executing the command(Insert/update) in the database
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        //For SaveData Error
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                //if there are no exceptions, we committing the transaction
                objOracleTransaction.Commit();

                return stringStatus;
            }

            catch (Exception excep)
            {
                //For Storing the Exception with PCL1114_ServiceGroupsManipulationR2{V6} Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                //For disposing the Connection
                objODBManager.DisposeConnection(stringInfo);

                dataRaw = null;
                objOracleTransaction = null;
                objDataRow = null;
               
                stringCommandText = null;

                Index = 0;
            }
        }
        #endregion Service Groups US14842

        #region Service Groups - Customer Service Request
        /// <summary>
        /// Saves like PCL1114_ServiceGroupsManipulationR1V1, but uses the builder with
        /// p_sync_status and p_id_1, and returns the saved id in stringOutputResult[0].
        /// </summary>
        public string PCL1114_ServiceGroupsManipulationCMR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;
            DataRow[] dataRaw = new DataRow[5];

            string stringCommandText;
            int Index;

            try
            {
                //For assigning connection to the ORACLE Database Server
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                dataRaw = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");

                //For assigning Begin-Commit Transaction of Oracle Local Transaction to avoid the partial transaction...
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //For assigning the parameters and inserting the detail Information
                //if there is only one row in the Form, we are not using For loop, since dataset contains nothing(empty dataset)
                for (Index = 0; Index < dataRaw.Length; Index++)
                {
                    objDataRow = dataRaw[Index];

                    //For appending the records into the database
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL1114A0_ServiceGroupsCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        //for handling PCL1114_ServiceGroupsManipulationCMR1{V1} error
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        //For Executing the command(Insert/update) in the database
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                        //For SaveData Error
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                //if there are no exceptions, we committing the transaction
                objOracleTransaction.Commit();

                // After the commit, the output array is replaced by a new 3-element array with
                // only index 0 set. Anything SaveData put in stringOutputResult is dropped. With
                // several rows, only the last row's id is returned.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;

                return stringStatus;
            }

            catch (Exception excep)
            {
                //For Storing the Exception with PCL1114_ServiceGroupsManipulationCMR1{V1} Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                //For disposing the Connection
                objODBManager.DisposeConnection(stringInfo);

                dataRaw = null;
                objOracleTransaction = null;
                objDataRow = null;

                stringCommandText = null;

                Index = 0;
            }
        }

        public OracleParameter[] PCL1114A0_ServiceGroupsCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1114A0.service_groups";

            try
            {
                // This array has two more slots than the other builders. p_sync_status at 30
                // shifts the later arguments up by one, and p_id_1 at 39 returns the saved
                // record's id. The row must also have a sync_status column.
                OracleParameter[] objOracleParameter = new OracleParameter[40];

                //For passing the required parameters for storing into DB.

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                //For Passing the Reference Field values to the Procedure
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                //For handling Reference Field Error
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                //Assigning Workflow related values
                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                //For Passing the Audit Trail Field values to the Procedure
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                //For handling Audit Trail Field Error
                if (stringStatus != "SUCCESS")
                    return null;

                //For Passing the Stored Procedure values
                objOracleParameter[29] = new OracleParameter("p_print_sequence", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["print_sequence"].ToString();

                //For Passing the Stored Procedure values
                objOracleParameter[30] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["sync_status"].ToString();

                objOracleParameter[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "COLLABORATION";

                objOracleParameter[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "Y";

                //For updating and deleting the record, it requires rowid
                objOracleParameter[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["rowid"].ToString();

                objOracleParameter[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "N";

                //Local Error Parameters for capturing the Error from the Packages
                objOracleParameter[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorCode;

                objOracleParameter[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorMsg;

                objOracleParameter[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorDetails;

                //For passing the dml indicator 
                objOracleParameter[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[38].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[39] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                // This is an output-only parameter, so the value assigned here is not sent to the
                // package.
                objOracleParameter[39].Direction = ParameterDirection.Output;
                objOracleParameter[39].Value = stringPrimaryID;
                
                //For assigning the Return Values
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                return objOracleParameter;
            }

            catch (Exception excep)
            {
                //For Storing the Exception with PCL1114_ServiceGroupsManipulationCMR1{V1} Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
            }
        }

        #endregion  Service Groups - Customer Service Request

        #region Service Groups - Customer Service Request - Business Unit

        /// <summary>
        /// Sends rows with a non-empty indicator to PSC1114A0 as inserts for the unit in
        /// stringInfo[1], in one transaction.
        /// </summary>
        public string PSC1114_ServiceGroupsManipulationCM_BUR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;
            DataRow[] dataRaw = new DataRow[5];

            string stringCommandText;
            int Index;

            try
            {
                //For assigning connection to the ORACLE Database Server
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                dataRaw = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");

                // The separate catch lets a failure to begin the transaction be reported with its
                // own message before any row is sent.
                try
                {
                    //For assigning Begin-Commit Transaction of Oracle Local Transaction to avoid the partial transaction...
                    objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception excep)
                {
                    //For Storing the Exception with PSC1114_ServiceGroupsManipulationCM_BU Request
                    objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);
                    // Writing index 1 requires that Exception filled stringOutputResult with at
                    // least two entries. This path returns the logged status, not null, and the
                    // finally block still disposes the connection.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;

                }

                //For assigning the parameters and inserting the detail Information
                //if there is only one row in the Form, we are not using For loop, since dataset contains nothing(empty dataset)
                for (Index = 0; Index < dataRaw.Length; Index++)
                {
                    objDataRow = dataRaw[Index];

                    //For appending the records into the database
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PSC1114A0_ServiceGroupsCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        //for handling PSC1114A0_ServiceGroupsCM_BUR1V1 error
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        //For Executing the command(Insert/update) in the database
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        //For SaveData Error
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                //if there are no exceptions, we committing the transaction
                objOracleTransaction.Commit();

                return stringStatus;
            }

            catch (Exception excep)
            {
                //For Storing the Exception with PSC1114_ServiceGroupsManipulationCM_BU{V1} Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                //For disposing the Connection
                objODBManager.DisposeConnection(stringInfo);

                dataRaw = null;
                objOracleTransaction = null;
                objDataRow = null;

                stringCommandText = null;

                Index = 0;
            }
        }

        /// <summary>
        /// Builds the same arguments as PCL1114A0_ServiceGroupsR3V1. It also sends every row as "I"
        /// to PSC1114A0.
        /// </summary>
        public OracleParameter[] PSC1114A0_ServiceGroupsCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1114A0.service_groups";

            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[38];

                //For passing the required parameters for storing into DB.

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                //For Passing the Reference Field values to the Procedure
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                //For handling Reference Field Error
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                //Assigning Workflow related values
                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                //For Passing the Audit Trail Field values to the Procedure
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                //For handling Audit Trail Field Error
                if (stringStatus != "SUCCESS")
                    return null;

                //For Passing the Stored Procedure values
                objOracleParameter[29] = new OracleParameter("p_print_sequence", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["print_sequence"].ToString();

                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";

                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                //For updating and deleting the record, it requires rowid
                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();

                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";

                //Local Error Parameters for capturing the Error from the Packages
                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                //For passing the dml indicator 
                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = "I";

                //For assigning the Return Values
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                return objOracleParameter;
            }

            catch (Exception excep)
            {
                //For Storing the Exception with PSC1114_ServiceGroupsManipulationCM_BU{V1} Request
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
            }
        }
        #endregion Service Groups - Customer Service Request - Business Unit
    }
}
