using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8.DbManager
{
    /// <summary>
    /// An instance keeps the command text, command type, parameter array, last command, adapter,
    /// data set and connection in fields that each call overwrites, so a call's results and out
    /// values must be taken before the next call on the same instance.
    /// </summary>
    public class clsOracleDataBaseManager
    {
        /// <summary>
        /// Supplies every setting lookup (connection string, log flag, log root) and turns failures
        /// into stringStatus and stringOutputResult values through its Exceptions overloads.
        /// </summary>
        private Evtaren.G8.ServerEngine.clsResourceSettings objResourceSettings;
        /// <summary>
        /// Result of the last fill. Each fill method replaces it, and the DateTime step may swap it
        /// for a re-typed copy, so the caller gets the field's value at return time.
        /// </summary>
        private DataSet objDataSet;
        /// <summary>
        /// Applied by the fill methods and the two ReteriveData methods. GetDataAdapterRT ignores
        /// it, and the save methods always run a stored procedure whatever it holds.
        /// </summary>
        private CommandType objCommandType;
        /// <summary>
        /// Last command built. CheckErrorMessage and ReplaceColumns read its parameters, so it must
        /// still hold the command just executed when they run. Most methods null it in finally;
        /// SaveData with stringID, GetConfirmDataAdapter and ConfirmData leave it set.
        /// </summary>
        private OracleCommand objOraclCommand;
        private OracleDataAdapter objOraclDataAdapter;
        /// <summary>
        /// Backing store of OraclParameters. Only the three SaveData overloads without a
        /// parameter-array argument and the log call in GetDataAdapterRT read it directly; methods
        /// whose own argument is also named objOracleParameter use that argument instead.
        /// </summary>
        private OracleParameter[] objOracleParameter;
        /// <summary>
        /// Public so a caller can open it through OpenConnection and then chain methods that reuse
        /// it; every successful OpenConnection replaces the reference with a new connection.
        /// </summary>
        public OracleConnection objOraclConnection;
        private string[] stringLogInfo;
        /// <summary>
        /// Procedure name or SQL text for the next call, set through _stringCommand. It starts
        /// empty; ReteriveSequence and the two SaveData overloads taking stringCommandText use
        /// their argument instead.
        /// </summary>
        private string stringCommand = string.Empty;
        #region Constructor declaration

        /// <summary>
        /// Only creates the settings helper; no connection exists until OpenConnection, or a method
        /// that calls it, runs.
        /// </summary>
        public clsOracleDataBaseManager()
        {
            objResourceSettings = new Evtaren.G8.ServerEngine.clsResourceSettings();
            this.stringLogInfo = new string[] { "DbManager", "" };
        }

        #endregion

        #region  Destructor declaration

        ~clsOracleDataBaseManager()
        {
        }

        #endregion

        /// <summary>
        /// Looks up the MainSettings entry whose key is stringInfo[0], decrypts it into a
        /// connection string and opens a new OracleConnection into objOraclConnection. The out
        /// values are exactly what GetKeyValue returned unless an exception replaces them through
        /// Exceptions. When the lookup yields null or a status other than SUCCESS, nothing is
        /// opened and the caller sees that status; callers test stringStatus == SUCCESS before
        /// using the connection. stringInfo needs at least one element.
        /// </summary>
        public void OpenConnection(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringConnectionString = null;
            string stringEncryptedText = null;
            try
            {
                GSEncyptionManager.clsDecrypt objDecrypt = new GSEncyptionManager.clsDecrypt();
                // The && order matters: GetKeyValue runs first and sets stringStatus, then the
                // null test and the SUCCESS test must both pass before decryption is attempted.
                if ((stringEncryptedText = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0], out stringStatus, out stringOutputResult)) != null && stringStatus == "SUCCESS")
                {
                    stringConnectionString = objDecrypt.Decrypt(stringEncryptedText);
                    objOraclConnection = new OracleConnection(stringConnectionString);
                    // A failure to open throws here, and the catch reports it through Exceptions;
                    // objOraclConnection then refers to a constructed but unopened connection.
                    objOraclConnection.Open();
                }
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            }
            finally
            {
                // Only drops the local references to the decrypted connection string and the
                // encrypted text.
                stringConnectionString = null;
                stringEncryptedText = null;
            }
        }

        /// <summary>
        /// Closes objOraclConnection if one exists, then calls OracleConnection.ClearAllPools,
        /// which empties every connection pool of the provider in this process, so the next open
        /// starts a new physical session. The reference is kept, so a second call closes an already
        /// closed connection again. Failures go to Exceptions, and its results are discarded
        /// because this method has no out parameters.
        /// </summary>
        public void DisposeConnection(string[] stringInfo)
        {
            string stringStatus;
            string[] stringOutputResult;
            try
            {
                if (objOraclConnection != null)
                {
                    objOraclConnection.Close();
                    OracleConnection.ClearAllPools();
                }
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            }

        }
    
        /// <summary>
        /// Must be set before any method that reads stringCommand. It is not cleared after a call,
        /// so the same text is reused until it is changed.
        /// </summary>
        public string _stringCommand
        {
            get { return this.stringCommand; }
            set { this.stringCommand = value; }
        }

        /// <summary>
        /// Persists across calls like _stringCommand; set it to StoredProcedure or Text to match
        /// the value in _stringCommand before calling a fill or ReteriveData method.
        /// </summary>
        public CommandType _objCommandType
        {
            get { return this.objCommandType; }
            set { this.objCommandType = value; }
        }

        /// <summary>
        /// Must be set before calling the SaveData overloads that take no parameter array, because
        /// those add this array to their command. GetDataAdapterRT clears the field in its finally
        /// block.
        /// </summary>
        public OracleParameter[] OraclParameters
        {
            get { return this.objOracleParameter; }
            set { this.objOracleParameter = value; }
        }

        /// <summary>
        /// Opens a connection, fills a new DataSet from stringCommand with the given parameters,
        /// optionally logs, re-types DateTime columns, then sets the status from the procedure's
        /// outputs. A ReturnValue of ERROR in slot 0 means failure; without a ReturnValue, a
        /// populated p_error_msg means failure. The DataSet is returned even when the procedure
        /// reported failure. Null is returned only when the open failed or an exception was thrown.
        /// The connection is closed in finally on every path.
        /// </summary>
        public DataSet GetDataAdapter(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objNewDataSet;
            bool boolDateFlag = false;
            string stringResult = string.Empty;

            try
            {
                // Replacing the shared field before opening means no earlier call's result
                // survives in objDataSet, even when the open fails and null is returned.
                objDataSet = new DataSet();
                OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // stringStatus here is whatever OpenConnection reported; any value other than
                // SUCCESS skips to return null with that status and output unchanged.
                if (stringStatus == "SUCCESS")
                {
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;
                    objOraclCommand.CommandType = this.objCommandType;
                    objOraclCommand.Connection = objOraclConnection;
                    // Slot 0 of this array is read unconditionally below, so the array must not be
                    // empty; an empty array makes that read throw, and the catch returns null.
                    objOraclCommand.Parameters.AddRange(objOracleParameter);
                    objOraclDataAdapter = new OracleDataAdapter(objOraclCommand);
                    // Fill runs the command and adds one DataTable per returned result set; output
                    // parameter values are on the command afterwards, which the status checks
                    // below depend on.
                    objOraclDataAdapter.Fill(objDataSet);
                   
                    // The flag key is stringInfo[0] plus DataManipulationLogFlag, e.g. Billing
                    // gives BillingDataManipulationLogFlag, and only the exact value Y turns
                    // logging on. This lookup overwrites stringStatus and stringOutputResult, so
                    // the reported status comes from the checks below, not from OpenConnection.
                    if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                        DataAdapterTableLog(objOracleParameter, objDataSet, this.stringCommand, stringInfo, out stringStatus, out stringOutputResult);
               
                    // The DataSet was created above, so this test always passes here.
                    if (objDataSet != null)
                    {
                        // Clone copies tables and columns but no rows, so each column's
                        // DateTimeMode is set on the copy before any data is loaded into it.
                        objNewDataSet = objDataSet.Clone();
                        foreach (DataTable objDataTable in objNewDataSet.Tables)
                        {
                            foreach (DataColumn dtColumn in objDataTable.Columns)
                            {
                                // Only columns typed System.DateTime are changed, and the flag
                                // records whether any table has one.
                                if (dtColumn.DataType == System.Type.GetType("System.DateTime"))
                                {
                                    // Unspecified makes serialized values (XML, remoting) carry no
                                    // time-zone offset, so a receiver in another zone reads the
                                    // same clock time instead of a shifted one.
                                    dtColumn.DateTimeMode = DataSetDateTime.Unspecified;
                                    boolDateFlag = true;
                                }
                            }
                        }
                        // With no DateTime column the clone is dropped and the filled set is
                        // returned as is. Otherwise Merge, with preserveChanges true and
                        // MissingSchemaAction.Ignore, copies the rows into the re-typed copy and
                        // keeps its schema, and the copy replaces the field.
                        if (boolDateFlag)
                        {
                            objNewDataSet.Merge(this.objDataSet, true, System.Data.MissingSchemaAction.Ignore);
                            this.objDataSet = objNewDataSet;
                        }
                    }
                    // Case 1: slot 0 is a function return value. Only the exact text ERROR fails.
                    // Any other value, including an empty one, is SUCCESS and leaves
                    // stringOutputResult as the log-flag lookup set it.
                    if (objOraclCommand.Parameters[0].Direction == ParameterDirection.ReturnValue)
                    {
                        if (objOraclCommand.Parameters[0].Value.ToString() == "ERROR")
                        {
                            stringStatus = "FAILED";
                            // A fresh three-slot array: 0 code, 1 message, 2 details. Each slot
                            // stays null when its parameter is absent.
                            stringOutputResult = new string[3];
                            if (objOraclCommand.Parameters.Contains("p_error_code"))
                                stringOutputResult[0] = objOraclCommand.Parameters["p_error_code"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_msg"))
                                stringOutputResult[1] = objOraclCommand.Parameters["p_error_msg"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_details"))
                                stringOutputResult[2] = objOraclCommand.Parameters["p_error_details"].Value.ToString();
                        }
                        else
                            stringStatus = "SUCCESS";
                    }
                    else
                    {
                        // Case 2: slot 0 is not a return value. A parameter named p_error_msg must
                        // exist, because it is read here without a Contains check; a non-null
                        // value whose text is not null marks failure. Example: p_error_msg holding
                        // Duplicate entry gives FAILED with that text in slot 1.
                        if (objOraclCommand.Parameters["p_error_msg"].Value!= null && objOraclCommand.Parameters["p_error_msg"].Value.ToString() != "null")
                        {
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3];
                            if (objOraclCommand.Parameters.Contains("p_error_code"))
                                stringOutputResult[0] = objOraclCommand.Parameters["p_error_code"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_msg"))
                                stringOutputResult[1] = objOraclCommand.Parameters["p_error_msg"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_details"))
                                stringOutputResult[2] = objOraclCommand.Parameters["p_error_details"].Value.ToString();
                            // The failure is recorded only when both message and details were
                            // read. Exceptions then sets stringStatus and receives
                            // stringOutputResult by ref, so the final status comes from it rather
                            // than from FAILED.
                            if (stringOutputResult[1] != null && stringOutputResult[2] != null)
                            {
                                // Record layout for Exceptions: an empty first entry, the source
                                // DbManager, the command text, namespace, class, method signature,
                                // then code, message and details with nulls turned into empty
                                // strings.
                                string[] stringInfoArray = { "", "DbManager", this.stringCommand, "Evtaren.G8.DbManager",
                                                               "clsOracleDataBaseManager",
                                                               "GetDataAdapter(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)" ,
                                                              (stringOutputResult[0]!=null)? stringOutputResult[0]:"",
                                                              (stringOutputResult[1]!=null)? stringOutputResult[1]:"",
                                                              (stringOutputResult[2]!=null)? stringOutputResult[2]:""  };
                            
                                objResourceSettings.Exceptions(stringInfo, stringInfoArray, null, out stringStatus, ref stringOutputResult);
                               
                            }
                        }
                        else
                            stringStatus = "SUCCESS";
                    }
                    return objDataSet;
                }
                return null;
            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                // Clears the shared command and adapter and closes the connection on every exit,
                // including the early return null. The objOracleParameter assigned here is the
                // method argument, which hides the field, so OraclParameters keeps its value.
                objOraclCommand = null;
                objOracleParameter = null;
                objOraclDataAdapter = null;
                DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Fill for report sources. stringInfo[0] gets the suffix Report, so both the
        /// connection-string key and the log-flag key change. After a successful open, the status
        /// is SUCCESS unless an exception occurs, because no error output parameter is read.
        /// </summary>
        public DataSet GetReportDataAdapter(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objNewDataSet;
            bool boolDateFlag = false;
            string stringResult = string.Empty;

            try
            {
                // The suffix is written into the caller's array, so the caller sees the changed
                // name afterwards; the EndsWith check stops repeated calls from producing
                // ReportReport. Example: Billing becomes BillingReport, and BillingReport is left
                // alone.
                if (!stringInfo[0].EndsWith("Report"))
                    stringInfo[0] = stringInfo[0] + "Report";
                OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;
                    objOraclCommand.CommandType = this.objCommandType;
                    objOraclCommand.Connection = objOraclConnection;
                    objOraclCommand.Parameters.AddRange(objOracleParameter);
                    objOraclDataAdapter = new OracleDataAdapter(objOraclCommand);
                    // Here the DataSet is created only after the open succeeded, so a failed open
                    // returns null while objDataSet still holds the previous result.
                    objDataSet = new DataSet();
                    objOraclDataAdapter.Fill(objDataSet);

                    if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                        DataAdapterTableLog(objOracleParameter, objDataSet, this.stringCommand, stringInfo, out stringStatus, out stringOutputResult);
               
                    // Same DateTime re-typing as in GetDataAdapter.
                    if (objDataSet != null)
                    {
                        objNewDataSet = objDataSet.Clone();
                        foreach (DataTable objDataTable in objNewDataSet.Tables)
                        {
                            foreach (DataColumn dtColumn in objDataTable.Columns)
                            {
                                if (dtColumn.DataType == System.Type.GetType("System.DateTime"))
                                {
                                    dtColumn.DateTimeMode = DataSetDateTime.Unspecified;
                                    boolDateFlag = true;
                                }
                            }
                        }
                        if (boolDateFlag)
                        {
                            objNewDataSet.Merge(this.objDataSet, true, System.Data.MissingSchemaAction.Ignore);
                            this.objDataSet = objNewDataSet;
                        }
                    }
                    // Overwrites the status left by the log-flag lookup, so a failed lookup or log
                    // write does not fail the fill.
                    stringStatus = "SUCCESS";
                    return objDataSet;
                }
                return null;
            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                objOraclCommand = null;
                objOracleParameter = null;
                objOraclDataAdapter = null;
                // Closes the connection that was opened under the Report key.
                DisposeConnection(stringInfo);
            }
        }


        /// <summary>
        /// Runs the fill on objOraclConnection exactly as the caller left it: nothing is opened,
        /// closed or cleared, so the connection must already be open, for example through
        /// OpenConnection, and the caller closes it with DisposeConnection. The DateTime step and
        /// the error decoding match GetDataAdapter.
        /// </summary>
        public DataSet GetConfirmDataAdapter(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Status starts as SUCCESS, so the check below always enters the fill block; the
            // preset output array is replaced by the log-flag lookup.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            DataSet objNewDataSet;
            bool boolDateFlag = false;
            string stringResult = string.Empty;

            try
            {
                objDataSet = new DataSet();
                if (stringStatus == "SUCCESS")
                {
                    // The command stays in objOraclCommand after return because this method's
                    // finally block is empty.
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;
                    objOraclCommand.CommandType = this.objCommandType;
                    // This method neither begins nor commits a transaction.
                    objOraclCommand.Connection = objOraclConnection;
                    objOraclCommand.Parameters.AddRange(objOracleParameter);
                    objOraclDataAdapter = new OracleDataAdapter(objOraclCommand);
                    objOraclDataAdapter.Fill(objDataSet);

                    if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                        DataAdapterTableLog(objOracleParameter, objDataSet, this.stringCommand, stringInfo, out stringStatus, out stringOutputResult);
               
                    if (objDataSet != null)
                    {
                        objNewDataSet = objDataSet.Clone();
                        foreach (DataTable objDataTable in objNewDataSet.Tables)
                        {
                            foreach (DataColumn dtColumn in objDataTable.Columns)
                            {
                                if (dtColumn.DataType == System.Type.GetType("System.DateTime"))
                                {
                                    dtColumn.DateTimeMode = DataSetDateTime.Unspecified;
                                    boolDateFlag = true;
                                }
                            }
                        }
                        if (boolDateFlag)
                        {
                            objNewDataSet.Merge(this.objDataSet, true, System.Data.MissingSchemaAction.Ignore);
                            this.objDataSet = objNewDataSet;
                        }
                    }
                    if (objOraclCommand.Parameters[0].Direction == ParameterDirection.ReturnValue)
                    {
                        if (objOraclCommand.Parameters[0].Value.ToString() == "ERROR")
                        {
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3];
                            if (objOraclCommand.Parameters.Contains("p_error_code"))
                                stringOutputResult[0] = objOraclCommand.Parameters["p_error_code"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_msg"))
                                stringOutputResult[1] = objOraclCommand.Parameters["p_error_msg"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_details"))
                                stringOutputResult[2] = objOraclCommand.Parameters["p_error_details"].Value.ToString();
                        }
                        else
                            stringStatus = "SUCCESS";
                    }
                    else
                    {
                        if (objOraclCommand.Parameters["p_error_msg"].Value != null && objOraclCommand.Parameters["p_error_msg"].Value.ToString() != "null")
                        {
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3];
                            if (objOraclCommand.Parameters.Contains("p_error_code"))
                                stringOutputResult[0] = objOraclCommand.Parameters["p_error_code"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_msg"))
                                stringOutputResult[1] = objOraclCommand.Parameters["p_error_msg"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_details"))
                                stringOutputResult[2] = objOraclCommand.Parameters["p_error_details"].Value.ToString();
                            if (stringOutputResult[1] != null && stringOutputResult[2] != null)
                            {
                                // The record carries GetDataAdapter's signature text, so log
                                // entries from this method are filed under that name.
                                string[] stringInfoArray = { "", "DbManager", this.stringCommand, "Evtaren.G8.DbManager",
                                                               "clsOracleDataBaseManager",
                                                               "GetDataAdapter(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)" ,
                                                              (stringOutputResult[0]!=null)? stringOutputResult[0]:"",
                                                              (stringOutputResult[1]!=null)? stringOutputResult[1]:"",
                                                              (stringOutputResult[2]!=null)? stringOutputResult[2]:""  };
 

                                objResourceSettings.Exceptions(stringInfo, stringInfoArray, null, out stringStatus, ref stringOutputResult);
                               
                            }
                        }
                        else
                            stringStatus = "SUCCESS";
                    }
                    return objDataSet;
                }
                return null;
            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Same flow and status rules as GetDataAdapter, but it never returns null. A failed open
        /// returns the empty DataSet created at the start, and an exception returns objDataSet as
        /// it stood, empty or already filled. Callers must test stringStatus rather than the return
        /// value to detect failure. The connection is closed in finally.
        /// </summary>
        public DataSet GetDataAdapterMobile(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objNewDataSet;
            bool boolDateFlag = false;
            string stringResult = string.Empty;

            try
            {
                // Created before opening, so every return path below has a non-null set to hand
                // back.
                objDataSet = new DataSet();
                OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;
                    objOraclCommand.CommandType = this.objCommandType;
                    objOraclCommand.Connection = objOraclConnection;
                    objOraclCommand.Parameters.AddRange(objOracleParameter);
                    objOraclDataAdapter = new OracleDataAdapter(objOraclCommand);
                    objOraclDataAdapter.Fill(objDataSet);

                    if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                        DataAdapterTableLog(objOracleParameter, objDataSet, this.stringCommand, stringInfo, out stringStatus, out stringOutputResult);
               
                    if (objDataSet != null)
                    {
                        objNewDataSet = objDataSet.Clone();
                        foreach (DataTable objDataTable in objNewDataSet.Tables)
                        {
                            foreach (DataColumn dtColumn in objDataTable.Columns)
                            {
                                if (dtColumn.DataType == System.Type.GetType("System.DateTime"))
                                {
                                    dtColumn.DateTimeMode = DataSetDateTime.Unspecified;
                                    boolDateFlag = true;
                                }
                            }
                        }
                        if (boolDateFlag)
                        {
                            objNewDataSet.Merge(this.objDataSet, true, System.Data.MissingSchemaAction.Ignore);
                            this.objDataSet = objNewDataSet;
                        }
                    }
                    if (objOraclCommand.Parameters[0].Direction == ParameterDirection.ReturnValue)
                    {
                        if (objOraclCommand.Parameters[0].Value.ToString() == "ERROR")
                        {
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3];
                            if (objOraclCommand.Parameters.Contains("p_error_code"))
                                stringOutputResult[0] = objOraclCommand.Parameters["p_error_code"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_msg"))
                                stringOutputResult[1] = objOraclCommand.Parameters["p_error_msg"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_details"))
                                stringOutputResult[2] = objOraclCommand.Parameters["p_error_details"].Value.ToString();
                        }
                        else
                            stringStatus = "SUCCESS";
                    }
                    else
                    {
                        if (objOraclCommand.Parameters["p_error_msg"].Value != null && objOraclCommand.Parameters["p_error_msg"].Value.ToString() != "null")
                        {
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3];
                            if (objOraclCommand.Parameters.Contains("p_error_code"))
                                stringOutputResult[0] = objOraclCommand.Parameters["p_error_code"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_msg"))
                                stringOutputResult[1] = objOraclCommand.Parameters["p_error_msg"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_details"))
                                stringOutputResult[2] = objOraclCommand.Parameters["p_error_details"].Value.ToString();
                            if (stringOutputResult[1] != null && stringOutputResult[2] != null)
                            {
                                // The record carries GetDataAdapter's signature text, as in
                                // GetConfirmDataAdapter.
                                string[] stringInfoArray = { "", "DbManager", this.stringCommand, "Evtaren.G8.DbManager",
                                                               "clsOracleDataBaseManager",
                                                               "GetDataAdapter(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)" ,
                                                              (stringOutputResult[0]!=null)? stringOutputResult[0]:"",
                                                              (stringOutputResult[1]!=null)? stringOutputResult[1]:"",
                                                              (stringOutputResult[2]!=null)? stringOutputResult[2]:""  };
                            
                                objResourceSettings.Exceptions(stringInfo, stringInfoArray, null, out stringStatus, ref stringOutputResult);
                               
                            }
                        }
                        else
                            stringStatus = "SUCCESS";
                    }
                    return objDataSet;
                }
                // Reached when the open failed: the set is empty and stringStatus is the one
                // OpenConnection reported.
                return objDataSet;
            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                // On an exception after Fill, the rows already loaded are still returned, with the
                // status from Exceptions.
                return objDataSet;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            finally
            {
                objOraclCommand = null;
                objOracleParameter = null;
                objOraclDataAdapter = null;
                DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Fills from stringCommand without parameters and without setting the command type, so the
        /// text runs with OracleCommand's default type, plain SQL text. No error outputs are read
        /// and stringStatus is never reset to SUCCESS. The reported status is the value left by the
        /// log-flag lookup or by DataAdapterTableLog.
        /// </summary>
        public DataSet GetDataAdapterRT(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objNewDataSet;
            bool boolDateFlag = false;
            string stringResult = string.Empty;

            try
            {
                objDataSet = new DataSet();
                OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;
                    objOraclCommand.Connection = objOraclConnection;
                    objOraclDataAdapter = new OracleDataAdapter(objOraclCommand);
                    objOraclDataAdapter.Fill(objDataSet);

                    if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                        DataAdapterTableLog(objOracleParameter, objDataSet, this.stringCommand, stringInfo, out stringStatus, out stringOutputResult);
               
                    if (objDataSet != null)
                    {
                        objNewDataSet = objDataSet.Clone();
                        foreach (DataTable objDataTable in objNewDataSet.Tables)
                        {
                            foreach (DataColumn dtColumn in objDataTable.Columns)
                            {
                                if (dtColumn.DataType == System.Type.GetType("System.DateTime"))
                                {
                                    dtColumn.DateTimeMode = DataSetDateTime.Unspecified;
                                    boolDateFlag = true;
                                }
                            }
                        }
                        if (boolDateFlag)
                        {
                            objNewDataSet.Merge(this.objDataSet, true, System.Data.MissingSchemaAction.Ignore);
                            this.objDataSet = objNewDataSet;
                        }
                    }
                    // Returned whether or not the lookups reported success.
                    return objDataSet;
                }
                return null;
            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                objOraclCommand = null;
                // This method has no argument named objOracleParameter, so this line clears the
                // field itself, and OraclParameters reads null afterwards.
                objOracleParameter = null;
                objOraclDataAdapter = null;
                DisposeConnection(stringInfo);
            }
        }


        /// <summary>
        /// Opens a connection, runs stringCommand once with ExecuteNonQuery and returns the text of
        /// parameter slot 0. It closes nothing: the connection stays open in objOraclConnection
        /// until DisposeConnection is called, so ReteriveSequence or another method that reuses the
        /// connection can run on it.
        /// </summary>
        public string ReteriveDataRT(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This array is replaced at once by OpenConnection's output.
            stringOutputResult = new string[3];
            string stringResult = string.Empty;
            try
            {
                OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;
                    objOraclCommand.CommandType = this.objCommandType;
                    objOraclCommand.Parameters.AddRange(objOracleParameter);
                    objOraclCommand.Connection = objOraclConnection;
                    objOraclCommand.ExecuteNonQuery();

                    // Calls that run without a result set are logged by SaveDataTableLog, which
                    // writes only the parameter text file.
                    if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                        SaveDataTableLog(objOracleParameter, this.stringCommand, stringInfo, out stringStatus, out stringOutputResult);
               
                    // SUCCESS is forced after the log step, so a failed lookup or log write does
                    // not fail the call; the procedure's own error outputs are not examined.
                    stringStatus = "SUCCESS";
                    // Slot 0 must exist; its value text, whatever the procedure wrote there, is
                    // the result.
                    return objOraclCommand.Parameters[0].Value.ToString();
                }
                return null;

            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                // Only the command and the argument are cleared; the connection is not closed
                // here, unlike ReteriveData.
                objOraclCommand = null;
                objOracleParameter = null;
            }

        }


        /// <summary>
        /// Fills on objOraclConnection without opening it, yet closes it in finally, so each call
        /// needs an OpenConnection before it and leaves the connection closed. stringInfo[0] gets
        /// the Report suffix as in GetReportDataAdapter, but after the connection was opened, so
        /// the suffix changes only the log-flag key and the log folder. The status is forced to
        /// SUCCESS after a fill.
        /// </summary>
        public DataSet GetDataAdapterRT_Package(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objNewDataSet;
            bool boolDateFlag = false;
            // Replaced by the log-flag lookup below.
            stringOutputResult = new string[3];
            string stringResult = string.Empty;

            try
            {
                if (!stringInfo[0].EndsWith("Report"))
                    stringInfo[0] = stringInfo[0] + "Report";

                objOraclCommand = new OracleCommand();
                objOraclCommand.CommandText = this.stringCommand;
                objOraclCommand.CommandType = this.objCommandType;
                objOraclCommand.Connection = objOraclConnection;
                objOraclCommand.Parameters.AddRange(objOracleParameter);
                objOraclDataAdapter = new OracleDataAdapter(objOraclCommand);
                objDataSet = new DataSet();
                objOraclDataAdapter.Fill(objDataSet);

                if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                    DataAdapterTableLog(objOracleParameter, objDataSet, this.stringCommand, stringInfo, out stringStatus, out stringOutputResult);
               
                if (objDataSet != null)
                {
                    objNewDataSet = objDataSet.Clone();
                    foreach (DataTable objDataTable in objNewDataSet.Tables)
                    {
                        foreach (DataColumn dtColumn in objDataTable.Columns)
                        {
                            if (dtColumn.DataType == System.Type.GetType("System.DateTime"))
                            {
                                dtColumn.DateTimeMode = DataSetDateTime.Unspecified;
                                boolDateFlag = true;
                            }
                        }
                    }
                    if (boolDateFlag)
                    {
                        objNewDataSet.Merge(this.objDataSet, true, System.Data.MissingSchemaAction.Ignore);
                        this.objDataSet = objNewDataSet;
                    }
                }
                stringStatus = "SUCCESS";
                return objDataSet;
            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                objOraclCommand = null;
                objOracleParameter = null;
                objOraclDataAdapter = null;
                // Closes the connection the caller opened before this call.
                DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Same as ReteriveDataRT except that the connection it opened is closed in finally, so
        /// each call stands alone.
        /// </summary>
        public string ReteriveData(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            try
            {
                OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;
                    objOraclCommand.CommandType = this.objCommandType;
                    objOraclCommand.Parameters.AddRange(objOracleParameter);
                    objOraclCommand.Connection = objOraclConnection;
                    objOraclCommand.ExecuteNonQuery();
                    if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                        SaveDataTableLog(objOracleParameter,this.stringCommand, stringInfo, out stringStatus, out stringOutputResult);
 
                    // Forced SUCCESS; only an exception gives another status after a successful
                    // open.
                    stringStatus = "SUCCESS";

                    // Output values stay readable on the command after ExecuteNonQuery, so slot
                    // 0's text is returned here.
                    return objOraclCommand.Parameters[0].Value.ToString();
                }
                return null;

            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                objOraclCommand = null;
                objOracleParameter = null;
                // Closes the connection opened at the start of this call.
                DisposeConnection(stringInfo);
            }
        }


        /// <summary>
        /// Runs the stored procedure named by stringCommandName on objOraclConnection as the caller
        /// left it, and returns the text of parameter slot 0. _stringCommand and _objCommandType
        /// are not used, nothing is opened or closed, and no logging or error-output check is done,
        /// so only an exception gives a non-success status.
        /// </summary>
        public string ReteriveSequence(OracleParameter[] objOracleParameter, string stringCommandName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objOraclCommand = new OracleCommand();
                objOraclCommand.CommandText = stringCommandName;
                objOraclCommand.CommandType = CommandType.StoredProcedure;
                objOraclCommand.Parameters.AddRange(objOracleParameter);
                objOraclCommand.Connection = objOraclConnection;
                // With no open connection this throws, and the catch reports it and returns null.
                objOraclCommand.ExecuteNonQuery();
                stringStatus = "SUCCESS";
                return objOraclCommand.Parameters[0].Value.ToString();

            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                objOraclCommand = null;
                // Clears the argument, not the field behind OraclParameters.
                objOracleParameter = null;
            }
        }

        /// <summary>
        /// Opens a connection, starts a local transaction, runs stringCommand as a stored
        /// procedure, commits, then returns the text of parameter slot 0. Status is SUCCESS
        /// whenever nothing throws; the procedure's outputs are returned, not interpreted, and no
        /// log is written.
        /// </summary>
        public string ValidationSaveData(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    OracleTransaction objOraclTransaction = objOraclConnection.BeginTransaction();
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;
                    objOraclCommand.CommandType = CommandType.StoredProcedure;
                    objOraclCommand.Parameters.AddRange(objOracleParameter);
                    objOraclCommand.Connection = objOraclConnection;
                    objOraclCommand.ExecuteNonQuery();
                    // Set before Commit; if Commit throws, the catch replaces it through
                    // Exceptions.
                    stringStatus = "SUCCESS";
                    // Commit runs only on the path where ExecuteNonQuery did not throw.
                    objOraclTransaction.Commit();
                    objOraclTransaction.Dispose();
                    return objOraclCommand.Parameters[0].Value.ToString();
                }
                return null;

            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                objOraclCommand = null;
                // Closes the connection on every path, including after a failure before Commit.
                DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Runs stringCommandText as a stored procedure on the caller's open objOraclConnection
        /// with the OraclParameters array, which must be set beforehand; nothing is opened, closed
        /// or committed. A SUCCESS ReturnValue in slot 0 yields SUCCESS and, for inserts, the new
        /// key in stringID. Any other outcome yields FAILED, with error texts rewritten by
        /// CheckErrorMessage. The slot 0 text is returned unless an exception occurs.
        /// </summary>
        public string SaveData(string stringCommandText, out string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringResult = string.Empty;
            string stringDML = string.Empty;

            // Stays null unless the insert branch below finds a key parameter.
            stringID = null;
            try
            {
                objOraclCommand = new OracleCommand();
                objOraclCommand.CommandText = stringCommandText;
                objOraclCommand.CommandType = CommandType.StoredProcedure;
                objOraclCommand.Parameters.AddRange(objOracleParameter);
                objOraclCommand.Connection = objOraclConnection;
                objOraclCommand.ExecuteNonQuery();

                // Logging runs before the status decision. Its out values are overwritten on every
                // branch that follows, except when slot 0 is not a ReturnValue; there
                // stringOutputResult keeps what the lookup left.
                if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                    SaveDataTableLog(objOracleParameter, stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                // Default outcome: when slot 0 is not a ReturnValue, the result is FAILED whatever
                // the procedure did.
                stringStatus = "FAILED";
                if (objOraclCommand.Parameters[0].Direction == ParameterDirection.ReturnValue)
                {
                    if (objOraclCommand.Parameters[0].Value.ToString() == "SUCCESS")
                    {
                        stringOutputResult = new string[3];

                        // A key is taken only for inserts (p_dml_indicator equal to I), and p_id_1
                        // wins over p_id when both exist. Example: an insert with p_id_1 = 105
                        // gives stringID 105 and 105 in output slot 0; an update with indicator U
                        // gives null.
                        if (objOraclCommand.Parameters.Contains("p_dml_indicator") &&
                            objOraclCommand.Parameters["p_dml_indicator"].Value.ToString() == "I" &&
                            objOraclCommand.Parameters.Contains("p_id_1"))

                            stringID = objOraclCommand.Parameters["p_id_1"].Value.ToString();
                        else if (objOraclCommand.Parameters.Contains("p_dml_indicator") &&
                                 objOraclCommand.Parameters["p_dml_indicator"].Value.ToString() == "I" &&
                                 objOraclCommand.Parameters.Contains("p_id"))
                            stringID = objOraclCommand.Parameters["p_id"].Value.ToString();
                        else
                            stringID = null;
                        stringOutputResult[0] = stringID;
                        // Copies the slot 0 text, which is SUCCESS on this branch.
                        stringStatus = objOraclCommand.Parameters[0].Value.ToString();
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult = new string[3];

                        // Only a p_error_msg that is present, non-null and not the text null fills
                        // the output. Otherwise the result is FAILED with an all-null output array
                        // and nothing is recorded.
                        if (objOraclCommand.Parameters.Contains("p_error_msg") && objOraclCommand.Parameters["p_error_msg"].Value!=null && objOraclCommand.Parameters["p_error_msg"].Value.ToString()!="null")
                        {
                            if (objOraclCommand.Parameters.Contains("p_error_code"))
                                stringOutputResult[0] = objOraclCommand.Parameters["p_error_code"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_msg"))
                            {
                                stringOutputResult[1] = objOraclCommand.Parameters["p_error_msg"].Value.ToString();
                            }

                            if (objOraclCommand.Parameters.Contains("p_error_details"))
                            {
                                stringOutputResult[2] = objOraclCommand.Parameters["p_error_details"].Value.ToString();
                            }
                            // Must run while objOraclCommand still holds this command, because
                            // placeholder filling reads its parameters. It picks one side of a ~~
                            // split and fills [[name]] placeholders in message and details.
                            CheckErrorMessage(stringInfo,ref stringOutputResult);

                            // Recorded only when both texts are non-null after rewriting;
                            // Exceptions then sets the final stringStatus.
                            if (stringOutputResult[1] != null && stringOutputResult[2] != null)
                            {
                                string[] stringInfoArray = { "", "DbManager", stringCommandText, "Evtaren.G8.DbManager",
                                                               "clsOracleDataBaseManager",
                                                               "SaveData(string stringCommandText, out string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)" ,
                                                              (stringOutputResult[0]!=null)? stringOutputResult[0]:"",
                                                              (stringOutputResult[1]!=null)? stringOutputResult[1]:"",
                                                              (stringOutputResult[2]!=null)? stringOutputResult[2]:""  };

                                objResourceSettings.Exceptions(stringInfo, stringInfoArray, null, out stringStatus, ref stringOutputResult);
                               
                            }

                        }
                    }

                }
                // Returns the procedure's slot 0 text, e.g. SUCCESS or an error word, which can
                // differ from stringStatus.
                return objOraclCommand.Parameters[0].Value.ToString();

            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                // Only clears the local argument; objOraclCommand stays set after this overload
                // returns.
                stringCommandText = null;
            }
        }


        /*Save dat adapter for No insert and update for just intialization*/
        public string SaveData(string stringCommandText, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same execution on the caller's open connection as the overload with stringID, minus
            // key extraction. A SUCCESS ReturnValue gives SUCCESS; a populated p_error_msg gives
            // the recorded failure and returns stringStatus. Any other case returns the slot 0
            // text with status FAILED.
            stringOutputResult = new string[3];
            string[] stringInfoArray;
            string stringResult = string.Empty;
            string stringDML = string.Empty;
            try
            {
                objOraclCommand = new OracleCommand();
                objOraclCommand.CommandText = stringCommandText;
                objOraclCommand.CommandType = CommandType.StoredProcedure;
                objOraclCommand.Parameters.AddRange(objOracleParameter);
                objOraclCommand.Connection = objOraclConnection;
                objOraclCommand.ExecuteNonQuery();


                // The log step runs before the status decision, and its status is overwritten just
                // below.
                if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                    SaveDataTableLog(objOracleParameter, stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
 
                stringStatus = "FAILED";
                if (objOraclCommand.Parameters[0].Direction == ParameterDirection.ReturnValue)
                {
                    if (objOraclCommand.Parameters[0].Value.ToString() == "SUCCESS")
                    {
                        stringStatus = "SUCCESS";
                    }
                    else
                    {
                        // Without a usable p_error_msg, a non-SUCCESS ReturnValue falls through
                        // with FAILED status and an output array left by the log-flag lookup.
                        if (objOraclCommand.Parameters.Contains("p_error_msg") && objOraclCommand.Parameters["p_error_msg"].Value != null && objOraclCommand.Parameters["p_error_msg"].Value.ToString() != "null")
                        {
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3];

                            if (objOraclCommand.Parameters.Contains("p_error_code"))
                                stringOutputResult[0] = objOraclCommand.Parameters["p_error_code"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_msg"))
                            {
                                stringOutputResult[1] = objOraclCommand.Parameters["p_error_msg"].Value.ToString();
                            }
                            if (objOraclCommand.Parameters.Contains("p_error_details"))
                            {
                                stringOutputResult[2] = objOraclCommand.Parameters["p_error_details"].Value.ToString();
                            }
                            // Runs before objOraclCommand is cleared in finally, since it reads
                            // the command's parameters.
                            CheckErrorMessage(stringInfo, ref stringOutputResult);

                            if (stringOutputResult[1] != null && stringOutputResult[2] != null)
                            {
                                string[] stringInfoArray1 = { "", "DbManager", stringCommandText, "Evtaren.G8.DbManager",
                                                               "clsOracleDataBaseManager",
                                                               "SaveData(string stringCommandText, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)" ,
                                                              (stringOutputResult[0]!=null)? stringOutputResult[0]:"",
                                                              (stringOutputResult[1]!=null)? stringOutputResult[1]:"",
                                                              (stringOutputResult[2]!=null)? stringOutputResult[2]:""  };
                                objResourceSettings.Exceptions(stringInfo, stringInfoArray1, null, out stringStatus, ref stringOutputResult);

                            }
                            // On this error path the status, not the slot 0 text, is returned: the
                            // value Exceptions set when the record was written, else FAILED.
                            return stringStatus;
                        }
                    }
                }
                // Reached on success and on failures without an error message; returns the
                // procedure's slot 0 text.
                return objOraclCommand.Parameters[0].Value.ToString();
            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                stringCommandText = null;
                // Cleared only after CheckErrorMessage has used it.
                objOraclCommand = null;
            }
        }


        /// <summary>
        /// Self-contained transactional save: opens a connection, starts a transaction, runs
        /// stringCommand as a stored procedure, and commits only when the decided status is
        /// SUCCESS. A populated p_error_msg takes precedence: the status becomes the slot 0 text,
        /// or FAILED, the error is recorded, and the method returns without committing. Otherwise a
        /// ReturnValue of ERROR, NOT FOUND, FAILED, NO INVOICE or FAIL means FAILED, and anything
        /// else, or no ReturnValue, means SUCCESS.
        /// </summary>
        public string SaveData(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string[] stringInfoArray;
            OracleTransaction objOraclTransaction;
            string stringResult = string.Empty;


            try
            {
                OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    objOraclTransaction = objOraclConnection.BeginTransaction();
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;
                    objOraclCommand.CommandType = CommandType.StoredProcedure;
                    objOraclCommand.Parameters.AddRange(objOracleParameter);
                    objOraclCommand.Connection = objOraclConnection;
                    objOraclCommand.ExecuteNonQuery();

                    if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                        SaveDataTableLog(objOracleParameter, this.stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                    

                    // The error-message test comes first, so a populated p_error_msg decides the
                    // outcome even when slot 0 looks successful.
                    if (objOraclCommand.Parameters.Contains("p_error_msg") && objOraclCommand.Parameters["p_error_msg"].Value != null && objOraclCommand.Parameters["p_error_msg"].Value.ToString() != "null")
                    {
                        // Example: slot 0 returning ERROR with p_error_msg set gives status ERROR,
                        // not FAILED; Exceptions may replace it when message and details are both
                        // present.
                        if (objOraclCommand.Parameters[0].Direction == ParameterDirection.ReturnValue)
                            stringStatus = objOraclCommand.Parameters[0].Value.ToString();
                        else
                            stringStatus = "FAILED";

                        stringOutputResult = new string[3];

                        if (objOraclCommand.Parameters.Contains("p_error_code"))
                            stringOutputResult[0] = objOraclCommand.Parameters["p_error_code"].Value.ToString();
                        if (objOraclCommand.Parameters.Contains("p_error_msg"))
                            stringOutputResult[1] = objOraclCommand.Parameters["p_error_msg"].Value.ToString();
                        if (objOraclCommand.Parameters.Contains("p_error_details"))
                            stringOutputResult[2] = objOraclCommand.Parameters["p_error_details"].Value.ToString();
                        if (stringOutputResult[1] != null && stringOutputResult[2] != null)
                        {
                            string[] stringInfoArray1 = { "", "DbManager", this.stringCommand, "Evtaren.G8.DbManager",
                                                               "clsOracleDataBaseManager",
                                                               "SaveData(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)" ,
                                                              (stringOutputResult[0]!=null)? stringOutputResult[0]:"",
                                                              (stringOutputResult[1]!=null)? stringOutputResult[1]:"",
                                                              (stringOutputResult[2]!=null)? stringOutputResult[2]:""  };
                            objResourceSettings.Exceptions(stringInfo, stringInfoArray1, null, out stringStatus, ref stringOutputResult);
 
                        }
                        // Returns before the Commit below, so this method commits nothing on this
                        // path.
                        return stringStatus;
                    }
                    else
                    {
                        if (objOraclCommand.Parameters[0].Direction == ParameterDirection.ReturnValue)
                        {
                            // Matching is exact and case-sensitive, so Error or NOT_FOUND counts
                            // as SUCCESS.
                            if (objOraclCommand.Parameters[0].Value.ToString() == "ERROR" ||
                                objOraclCommand.Parameters[0].Value.ToString() == "NOT FOUND" ||
                                objOraclCommand.Parameters[0].Value.ToString() == "FAILED" ||
                                objOraclCommand.Parameters[0].Value.ToString() == "NO INVOICE" ||
                                objOraclCommand.Parameters[0].Value.ToString() == "FAIL")
                                stringStatus = "FAILED";
                            else
                                stringStatus = "SUCCESS";
                        }
                        else
                            stringStatus = "SUCCESS";
                    }
                    // A FAILED result returns with the transaction uncommitted.
                    if (stringStatus == "SUCCESS")
                    {
                        objOraclTransaction.Commit();
                    }
                    // stringOutputResult comes from the log-flag lookup or SaveDataTableLog and
                    // may be null; a three-slot array is made so slot 0 can hold the return text.
                    if (stringOutputResult == null)
                        stringOutputResult = new string[3];
                    // The return value text goes into output slot 0 only if that slot is still
                    // empty; e.g. NO INVOICE ends up there next to status FAILED.
                    if (objOraclCommand.Parameters[0].Direction == ParameterDirection.ReturnValue && stringOutputResult[0] == null)
                        stringOutputResult[0] = objOraclCommand.Parameters[0].Value.ToString();
                    objOraclTransaction.Dispose();
                    return stringStatus;
                }
                return null;

            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                objOraclCommand = null;
                // Closes the connection on every path, including the early returns above.
                DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Used to deal with Invoice Confirm Transaction .
        /// </summary>
        public string ConfirmData(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same status rules as the transactional SaveData, but on the caller's open
            // objOraclConnection: no open, close, transaction or commit happens here, and
            // objOraclCommand stays set because the finally block is empty. The preset SUCCESS
            // makes the check below always true.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];

            string stringResult = string.Empty;
            try
            {
               
                if (stringStatus == "SUCCESS")
                {
                    
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;
                    objOraclCommand.CommandType = CommandType.StoredProcedure;
                    objOraclCommand.Parameters.AddRange(objOracleParameter);
                    objOraclCommand.Connection = objOraclConnection;
                    objOraclCommand.ExecuteNonQuery();

                    // The lookup replaces the preset output array and status; the decisions below
                    // set the status again.
                    if ((stringResult = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult == "Y")
                        SaveDataTableLog(objOracleParameter, this.stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                    

                    if (objOraclCommand.Parameters.Contains("p_error_msg") && objOraclCommand.Parameters["p_error_msg"].Value != null && objOraclCommand.Parameters["p_error_msg"].Value.ToString() != "null")
                    {
                        if (objOraclCommand.Parameters[0].Direction == ParameterDirection.ReturnValue)
                            stringStatus = objOraclCommand.Parameters[0].Value.ToString();
                        else
                            stringStatus = "FAILED";

                        stringOutputResult = new string[3];

                        if (objOraclCommand.Parameters.Contains("p_error_code"))
                            stringOutputResult[0] = objOraclCommand.Parameters["p_error_code"].Value.ToString();
                        if (objOraclCommand.Parameters.Contains("p_error_msg"))
                            stringOutputResult[1] = objOraclCommand.Parameters["p_error_msg"].Value.ToString();
                        if (objOraclCommand.Parameters.Contains("p_error_details"))
                            stringOutputResult[2] = objOraclCommand.Parameters["p_error_details"].Value.ToString();
                        if (stringOutputResult[1] != null && stringOutputResult[2] != null)
                        {
                            // The record carries the SaveData(OracleParameter[] ...) signature
                            // text, so entries from ConfirmData are filed under that name.
                            string[] stringInfoArray = { "", "DbManager", this.stringCommand, "Evtaren.G8.DbManager",
                                                               "clsOracleDataBaseManager",
                                                               "SaveData(OracleParameter[] objOracleParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)" ,
                                                              (stringOutputResult[0]!=null)? stringOutputResult[0]:"",
                                                              (stringOutputResult[1]!=null)? stringOutputResult[1]:"",
                                                              (stringOutputResult[2]!=null)? stringOutputResult[2]:""  };
                            objResourceSettings.Exceptions(stringInfo, stringInfoArray, null, out stringStatus, ref stringOutputResult);

                        }
                        return stringStatus;
                    }
                    else
                    {
                        if (objOraclCommand.Parameters[0].Direction == ParameterDirection.ReturnValue)
                        {
                            // Same exact, case-sensitive list of failure words as in SaveData.
                            if (objOraclCommand.Parameters[0].Value.ToString() == "ERROR" ||
                                objOraclCommand.Parameters[0].Value.ToString() == "NOT FOUND" ||
                                objOraclCommand.Parameters[0].Value.ToString() == "FAILED" ||
                                objOraclCommand.Parameters[0].Value.ToString() == "NO INVOICE" ||
                                objOraclCommand.Parameters[0].Value.ToString() == "FAIL")
                                stringStatus = "FAILED";
                            else
                                stringStatus = "SUCCESS";
                        }
                        else
                            stringStatus = "SUCCESS";
                    }

                    // Output slot 0 gets the return text when it is empty, as in SaveData; no
                    // commit follows because this method starts no transaction.
                    if (stringOutputResult == null)
                        stringOutputResult = new string[3];
                    if (objOraclCommand.Parameters[0].Direction == ParameterDirection.ReturnValue && stringOutputResult[0] == null)
                        stringOutputResult[0] = objOraclCommand.Parameters[0].Value.ToString();
                    return stringStatus;
                }
                return null;
            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
               
            }
        }


        /// <summary>
        /// Opens a connection, runs stringCommand as a stored procedure with the OraclParameters
        /// array, and closes the connection in finally; no transaction is started and no error
        /// parameter is read. Slot 0's text decides: TRUE, FALSE and SUCCESS all count as SUCCESS,
        /// anything else is FAILED.
        /// </summary>
        public string SaveData(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult;
            string stringResult1 = string.Empty;

            try
            {
                OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;
                    objOraclCommand.CommandType = CommandType.StoredProcedure;
                    objOraclCommand.Parameters.AddRange(objOracleParameter);
                    objOraclCommand.Connection = objOraclConnection;
                    objOraclCommand.ExecuteNonQuery();

                    if ((stringResult1 = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "DataManipulationLogFlag", out stringStatus, out stringOutputResult)) != null && stringResult1 == "Y")
                        SaveDataTableLog(objOracleParameter,this.stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                   

                    // Example: a procedure answering FALSE gives status SUCCESS and returns FALSE,
                    // so the answer is read from the return value, not from the status.
                    stringResult = objOraclCommand.Parameters[0].Value.ToString();
                    if (stringResult == "TRUE")
                        stringStatus = "SUCCESS";
                    else if (stringResult == "FALSE")
                        stringStatus = "SUCCESS";
                    else if (stringResult == "SUCCESS")
                        stringStatus = "SUCCESS";
                    else
                        stringStatus = "FAILED";
                    // Slot 0 is read a second time, so the returned text is the same one the
                    // status was derived from.
                    return objOraclCommand.Parameters[0].Value.ToString();

                }
                return null;

            }
            catch (OracleException objOrclException)
            {
                objResourceSettings.Exceptions(stringInfo, objOrclException, out stringStatus, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                objOraclCommand = null;
                // Closes the connection opened at the start.
                DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Writes the result set as XML and appends the call's parameters to a text log, both in a
        /// per-day folder under the configured TableLogPath. It returns an empty string on success
        /// and null on failure; on success the out values are those of the TableLogPath lookup. The
        /// callers run it only when the source's log flag is Y.
        /// </summary>
        public string DataAdapterTableLog(OracleParameter[] objOracleParameter, DataSet objLogDataSet, string stringCommandName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringFileName = "";
            string stringLogFilePath;

            try
            {
                // When TableLogPath is missing and the lookup returns null, ToString throws; the
                // catch reports through Exceptions, returns null and writes no file.
                stringLogFilePath = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", "TableLogPath", out stringStatus, out stringOutputResult).ToString();

                // The root is concatenated directly, so TableLogPath must end with a path
                // separator. Layout: root, stringInfo[0], a folder named by day, month and
                // four-digit year, then stringInfo[2], e.g. root + Billing\<ddMMyyyy>\U01\.
                // stringInfo needs at least three elements.
                stringLogFilePath = stringLogFilePath + stringInfo[0] + "\\" + System.DateTime.Now.ToString("ddMMyyyy") + "\\" + stringInfo[2] + "\\";
                if (!System.IO.Directory.Exists(stringLogFilePath))
                    System.IO.Directory.CreateDirectory(stringLogFilePath);
                // File name is stringInfo[2]_command.xml. WriteXml to a file name replaces an
                // existing file, so only the latest result of that command per folder is kept,
                // schema included so it can be reloaded.
                objLogDataSet.WriteXml(stringLogFilePath + stringInfo[2] + "_" + stringCommandName + ".xml", XmlWriteMode.WriteSchema);

                // The text file is appended to, so every call adds one block with a header and
                // timestamp.
                System.IO.StreamWriter objLogFile = System.IO.File.AppendText(stringLogFilePath + stringInfo[2] + "_" + stringCommandName + ".txt");
                try
                {
                    objLogFile.WriteLine(" ");
                    objLogFile.WriteLine("************" + stringInfo[0] + " Table Log **********************************************");
                    objLogFile.WriteLine("Time \n\t\n\t:" + System.DateTime.Now.ToString());
                    for (int intArrayCount = 0; intArrayCount < objOracleParameter.Length; intArrayCount++)
                    {
                        // Names longer than seven characters get one newline-tab before the colon,
                        // shorter ones two, so values line up: p_id (4) gets two, p_error_msg (11)
                        // gets one. A null Value writes nothing after the colon.
                        objLogFile.Write(objOracleParameter[intArrayCount].ParameterName + (objOracleParameter[intArrayCount].ParameterName.Length > 7 ? "\n\t:" : "\n\t\n\t:") + objOracleParameter[intArrayCount].Value);
                        objLogFile.WriteLine(" ");
                    }
                    objLogFile.Close();
                }
                finally
                {
                    // Runs even when a write throws, so the file handle is released before the
                    // outer catch reports.
                    if (objLogFile != null)
                        ((IDisposable)objLogFile).Dispose();
                }
                // stringFileName is never assigned, so success returns an empty string.
                return stringFileName;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                stringFileName = null;
                stringLogFilePath = null;
            }
        }

        /// <summary>
        /// Same folder layout and text block as DataAdapterTableLog, without the XML copy of a
        /// result set; it is called after ExecuteNonQuery, where there are no rows.
        /// </summary>
        public string SaveDataTableLog(OracleParameter[] objOracleParameter, string stringCommandName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringFileName = "";
            string stringLogFilePath;

            try
            {
                // A missing TableLogPath throws at ToString and is reported through the catch,
                // returning null.
                stringLogFilePath = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", "TableLogPath", out stringStatus, out stringOutputResult).ToString();

                stringLogFilePath = stringLogFilePath + stringInfo[0] + "\\" + System.DateTime.Now.ToString("ddMMyyyy") + "\\" + stringInfo[2] + "\\";
                if (!System.IO.Directory.Exists(stringLogFilePath))
                    System.IO.Directory.CreateDirectory(stringLogFilePath);

                System.IO.StreamWriter objLogFile = System.IO.File.AppendText(stringLogFilePath + stringInfo[2] + "_" + stringCommandName + ".txt");
                try
                {
                    objLogFile.WriteLine(" ");
                    objLogFile.WriteLine("************" + stringInfo[0] + " Table Log **********************************************");
                    objLogFile.WriteLine("Time \n\t\n\t:" + System.DateTime.Now.ToString());
                    // A null parameter array throws at Length after the header is written; the
                    // catch reports it.
                    for (int intArrayCount = 0; intArrayCount < objOracleParameter.Length; intArrayCount++)
                    {
                        objLogFile.Write(objOracleParameter[intArrayCount].ParameterName + (objOracleParameter[intArrayCount].ParameterName.Length > 7 ? "\n\t:" : "\n\t\n\t:") + objOracleParameter[intArrayCount].Value);
                        objLogFile.WriteLine(" ");
                    }
                    objLogFile.Close();
                }
                finally
                {
                    if (objLogFile != null)
                        ((IDisposable)objLogFile).Dispose();
                }
                return stringFileName;
            }
            catch (Exception objException)
            {
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                stringFileName = null;
                stringLogFilePath = null;
            }
        }

        /// <summary>
        /// Replaces one [[name]] placeholder in stringOutputResult[intIndex] with parameter values
        /// from objOraclCommand, which must still be the command that produced the message.
        /// Parameter names are looked up in lower case. stringInfo is passed through but not read.
        /// </summary>
        private void ReplaceColumns(bool boolComma, string[] stringSplitColumnsWithComma, string stringSplitColumn, int intIndex, string[] stringInfo, ref string[] stringOutputResult)
        {  
            string stringValue = string.Empty;
            try
            {
                if (!boolComma)
                {
                    if (objOraclCommand.Parameters.Contains(stringSplitColumn.ToLower()))
                    {
                        // Single-name case: the value is wrapped in single quotes, and every
                        // occurrence of that placeholder is replaced. Example: Code [[P_CODE]]
                        // exists with p_code = A1 becomes Code 'A1' exists. An absent parameter
                        // leaves the text unchanged.
                        stringOutputResult[intIndex] = stringOutputResult[intIndex].Replace("[[" + stringSplitColumn + "]]", "'" + objOraclCommand.Parameters[stringSplitColumn.ToLower()].Value.ToString() + "'");
                    }
                }
                else
                {
                    for (int intCountLoop = 0; intCountLoop < stringSplitColumnsWithComma.Length; intCountLoop++)
                    {
                        // List case: there is no Contains check, so each listed name must exist as
                        // a lower-case parameter, and a space after a comma becomes part of the
                        // name looked up. Values are joined by commas without quotes, e.g.
                        // [[P_A,P_B]] with 1 and 2 becomes 1,2.
                        stringValue = stringValue + objOraclCommand.Parameters[stringSplitColumnsWithComma[intCountLoop].ToLower()].Value.ToString() + ",";

                    }
                    // The loop leaves one trailing comma, which is removed here.
                    if (stringValue.EndsWith(","))
                        stringValue = stringValue.Remove(stringValue.Length - 1);
                    stringOutputResult[intIndex] = stringOutputResult[intIndex].Replace("[[" + stringSplitColumn + "]]", stringValue);
                }              
            }
            catch (Exception objExceptiox)
            {
                // Any failure is swallowed; because Replace runs only after the loop, a missing
                // name in the list leaves the text unchanged.
                objExceptiox = null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Extracts the first placeholder name from stringOutputResult[intIndex] and passes it to
        /// ReplaceColumns, choosing the list form when the name contains a comma. Failures are
        /// swallowed and leave the text as it was.
        /// </summary>
        private void SplitErrorMessage( int intIndex,string[] stringInfo, ref string[] stringOutputResult)
        {
            string[] stringSplitColumnsWithComma=null;           
            try
            {
                // Takes the text before the first ]] and then the piece after the first [[ in it.
                // Example: Code [[P_CODE]] exists gives Code [[P_CODE, then P_CODE. Index 1 needs
                // text before the [[; a message starting with [[ loses its empty first piece to
                // RemoveEmptyEntries, the index fails, and the catch leaves it unchanged.
                string stringColumnValue = stringOutputResult[intIndex].Split(new string[] { "]]" }, StringSplitOptions.RemoveEmptyEntries)[0];
                string stringSplitColumn = stringColumnValue.Split(new string[] { "[[" }, StringSplitOptions.RemoveEmptyEntries)[1];

                // The trace is a debug aid: a missing log folder or a locked file does not skip the
                // substitution below.
                try
                {
                    using (System.IO.StreamWriter writetext = System.IO.File.AppendText("C:\\Evtaren\\Server\\Logs\\GS_TEMP3.txt"))
                    {
                        writetext.WriteLine("stringSplitColumn " + stringSplitColumn);
                        writetext.WriteLine("Time" + System.DateTime.Now.ToString());
                    }
                }
                catch (System.IO.IOException)
                {
                }

                // A comma in the extracted name means a list of parameters whose values are
                // joined.
                if (stringSplitColumn.Contains(","))
                {
                    stringSplitColumnsWithComma = stringSplitColumn.Split(new string[] { "," }, StringSplitOptions.None);
                    ReplaceColumns(true, stringSplitColumnsWithComma, stringSplitColumn, intIndex, stringInfo, ref stringOutputResult);
                }
                else
                {
                    ReplaceColumns(false,null, stringSplitColumn,intIndex, stringInfo, ref stringOutputResult);
                }
                


            }
            catch (Exception objException)
            {
                objException = null;
            }
            finally
            { 
            }
        }

        /// <summary>
        /// Rewrites the message (slot 1) and details (slot 2) that SaveData read from the
        /// procedure. It first chooses one side of a ~~ split, then fills the first placeholder
        /// name found in each text from the command's parameters. Exceptions are swallowed, so on
        /// failure the texts stay as far as they got.
        /// </summary>
        private void CheckErrorMessage(string[] stringInfo, ref string[] stringOutputResult)
        {
            // ~~ separates two versions of a text: the part after it is kept when p_dml_indicator
            // is D, the part before it in every other case.
            string stringTempCharacter = 
                
                "~~";
            try
            {
                // If p_dml_indicator is absent, the first part is kept. Example: Cannot
                // save~~Cannot delete becomes Cannot delete with indicator D and Cannot save with
                // I.
                if (objOraclCommand.Parameters.Contains("p_dml_indicator") &&
                    objOraclCommand.Parameters["p_dml_indicator"].Value.ToString() == "D")
                {
                    // A null message or details slot throws at Contains; the catch then ends the
                    // method and skips any placeholder step still to come.
                    if (stringOutputResult[1].Contains(stringTempCharacter))
                        stringOutputResult[1] = stringOutputResult[1].Split(new string[] { stringTempCharacter }, StringSplitOptions.None)[1];
                    if (stringOutputResult[2].Contains(stringTempCharacter))
                        stringOutputResult[2] = stringOutputResult[2].Split(new string[] { stringTempCharacter }, StringSplitOptions.None)[1];
                }
                else
                {
                    if (stringOutputResult[1].Contains(stringTempCharacter))
                        stringOutputResult[1] = stringOutputResult[1].Split(new string[] { stringTempCharacter }, StringSplitOptions.None)[0];
                    if (stringOutputResult[2].Contains(stringTempCharacter))
                        stringOutputResult[2] = stringOutputResult[2].Split(new string[] { stringTempCharacter }, StringSplitOptions.None)[0];
                }                
                // Only the first distinct placeholder name in each text is filled per call; a
                // second, different [[...]] stays as written.
                if (stringOutputResult[1].Contains("[[") && stringOutputResult[1].Contains("]]"))
                {
                    SplitErrorMessage( 1, stringInfo, ref stringOutputResult);
                }

                if (stringOutputResult[2].Contains("[[") && stringOutputResult[2].Contains("]]"))
                {
                    SplitErrorMessage(2, stringInfo, ref stringOutputResult);
                }
            }
            catch (Exception objExceptiox)
            {
                // Failures here do not change the status; SaveData goes on with whatever the texts
                // now hold.
                objExceptiox = null;
            }
            finally
            {

            }
        }


        /// <summary>
        /// Transactional save with a caller-chosen failure indicator: opens a connection, starts a
        /// transaction, runs stringCommand as a stored procedure, commits only on SUCCESS and
        /// closes the connection in finally. With stringErrorCodeColumn null, slot 0 decides;
        /// otherwise the named output parameter decides. No data-manipulation log is written.
        /// </summary>
        public string SaveDatas(OracleParameter[] objOracleParameter, string stringErrorCodeColumn, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string[] stringInfoArray;
            OracleTransaction objOraclTransaction;
            try
            {
                OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    objOraclTransaction = objOraclConnection.BeginTransaction();
                    objOraclCommand = new OracleCommand();
                    objOraclCommand.CommandText = this.stringCommand;

                    objOraclCommand.CommandType = CommandType.StoredProcedure;
                    objOraclCommand.Parameters.AddRange(objOracleParameter);
                    objOraclCommand.Connection = objOraclConnection;
                    objOraclCommand.ExecuteNonQuery();
                    if (stringErrorCodeColumn == null)
                    {

                        // Null indicator: slot 0 text NO INVOICE or empty means FAILED, anything
                        // else SUCCESS. Example: 123 gives SUCCESS and a commit; an empty value
                        // gives FAILED and no commit.
                        if (objOraclCommand.Parameters[0].Value.ToString() != "NO INVOICE" && objOraclCommand.Parameters[0].Value.ToString() != "")
                            stringStatus = "SUCCESS";
                        else
                            stringStatus = "FAILED";
                    }
                    else
                    {
                        // Named indicator: a parameter of that name whose text is not null means
                        // FAILED, and the error texts are collected. A name not among the
                        // parameters, or a value whose text is null, means SUCCESS.
                        if (objOraclCommand.Parameters.Contains(stringErrorCodeColumn) && objOraclCommand.Parameters[stringErrorCodeColumn].Value.ToString() != "null")
                        {
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3];
                            if (objOraclCommand.Parameters.Contains("p_error_code"))
                                stringOutputResult[0] = objOraclCommand.Parameters["p_error_code"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_msg"))
                                stringOutputResult[1] = objOraclCommand.Parameters["p_error_msg"].Value.ToString();
                            if (objOraclCommand.Parameters.Contains("p_error_details"))
                                stringOutputResult[2] = objOraclCommand.Parameters["p_error_details"].Value.ToString();
                            if (stringOutputResult[1] != null && stringOutputResult[2] != null)
                            {
                                string[] stringInfoArray1 = { "", "DbManager", this.stringCommand, "Evtaren.G8.DbManager",
                                                               "clsOracleDataBaseManager",
                                                               "SaveDatas(OracleParameter[] objOracleParameter, string stringErrorCodeColumn, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)" ,
                                                              (stringOutputResult[0]!=null)? stringOutputResult[0]:"",
                                                              (stringOutputResult[1]!=null)? stringOutputResult[1]:"",
                                                              (stringOutputResult[2]!=null)? stringOutputResult[2]:""  };
                                // Exceptions sets the status after recording, and the commit test
                                // below uses that status.
                                objResourceSettings.Exceptions(stringInfo, stringInfoArray1, null, out stringStatus, ref stringOutputResult);

                            }
                        }
                        else
                            stringStatus = "SUCCESS";
                    }
                    // Commit happens only on SUCCESS; on every other status the transaction is
                    // disposed without a commit.
                    if (stringStatus == "SUCCESS")
                        objOraclTransaction.Commit();
                    objOraclTransaction.Dispose();
                    // On success, stringOutputResult is whatever OpenConnection left, since this
                    // method writes no output on that path.
                    return stringStatus;
                }
                return null;

            }
            catch (Exception objException)
            {
                // There is only one catch here, so OracleException and every other exception go
                // through the same Exceptions overload.
                objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                objOraclCommand = null;
                // Closes the connection on every path, including the early return null.
                DisposeConnection(stringInfo);
            }
        }

    }
}
